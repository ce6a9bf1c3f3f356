using System;
using UnityEngine;

[Serializable]
public class AdmobInterstitial : MonoBehaviour
{
    [NonSerialized]
    private static AdmobInterstitial s_Controller;
    [NonSerialized]
    private static AndroidJavaObject jo;
    [NonSerialized]
    private static int iTime;
    public bool bol_;
    [NonSerialized]
    public static string InterUnit_Id = "YOUR_INTERSTITIAL_AD_UNIT_ID";

    public AdmobInterstitial()
    {
        bol_ = true;
    }

    public virtual void Awake()
    {
        AdmobInterstitial.s_Controller = this;
        AdmobInterstitial.jo = new AndroidJavaObject("com.example.googleplayplugin.playads", new object[0]);
        AdmobInterstitial.jo.Call("playintads", new object[1] { AdmobInterstitial.InterUnit_Id });
    }

    public virtual void Update()
    {
        // The native loaded check runs every frame before the flag is tested, so the plugin is
        // still queried after the ad was shown.
        if (AdmobInterstitial.jo.Call<bool>("isInterstitialLoaded", new object[0]) && bol_)
        {
            // Cleared before displaying so the advertisement is shown only once per component
            // instance.
            bol_ = false;
            AdmobInterstitial.jo.Call("displayInterstitial", new object[0]);
        }
    }
}
