// Stand-in for the MobileCore ad plugin: no ads here, the offerwall is a line.
namespace UnityAndroid;

public class MobilecoreAndroid(UnityEngine.GameObject owner)
{
	public void ShowOfferwall() => System.Console.WriteLine("Offerwall: " + owner.name);
}
