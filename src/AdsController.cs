/*
 * Creates a MobilecoreAndroid wrapper for this GameObject in Awake and sends both public show
 * methods to the wrapper's ShowOfferwall.
 */
using UnityEngine;
using UnityAndroid;

public class AdsController : MonoBehaviour
{
    public string ChratboostiDS;
    public string ChratboostSecret;
    MobilecoreAndroid mMobilecoreAndroid;

    public static string ChartboostIdiOS = null;
    public static string ChartboostSecretiOS;
    public static string Vunglekey;
    static int instanceCount;

    void Awake()
    {
        // This field is static, so the count grows with Awake on every AdsController instance, not
        // per object.
        instanceCount++;
        mMobilecoreAndroid = new MobilecoreAndroid(gameObject);
    }

    void Start()
    {

    }

    public void ShowChartboost()
    {
        // Needs Awake to have run first, because the wrapper is null until then.
        mMobilecoreAndroid.ShowOfferwall();
    }


        public void ShowVungle()
        {
            mMobilecoreAndroid.ShowOfferwall();
        }

}
