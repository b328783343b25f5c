// Stand-in for NGUI's slider: holds the value it would draw.
public class UISlider : UnityEngine.MonoBehaviour { public float sliderValue; }
