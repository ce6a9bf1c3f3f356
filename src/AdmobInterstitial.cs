/*
 * Asks an Android Java plugin to load an interstitial ad with the configured unit id on Awake,
 * then polls every frame and displays it once it reports loaded.
 */
using UnityEngine;

public class AdmobInterstitial : MonoBehaviour
{
    private static AdmobInterstitial s_Controller;
    private static AndroidJavaObject jo;
    private static int iTime;
    public bool bol_ = true;
    public static string InterUnit_Id = "YOUR_INTERSTITIAL_AD_UNIT_ID";

    public virtual void Awake()
    {
        s_Controller = this;
        jo = new AndroidJavaObject("com.example.googleplayplugin.playads");
        jo.Call("playintads", InterUnit_Id);
    }

    public virtual void Update()
    {
        // The Java call runs before bol_ is checked, so the bridge is queried every frame even
        // after the ad has been shown.
        if (jo.Call<bool>("isInterstitialLoaded") && bol_)
        {
            bol_ = false;
            jo.Call("displayInterstitial");
        }
    }
}
