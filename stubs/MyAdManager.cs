// Stand-in for the ad service: it shows no ad, only logs what was asked.
using UnityEngine;

public class MyAdManager
{
    public static readonly MyAdManager Instance = new();
    public bool interstitialAsked;

    public void Init()
    {
        Debug.Log("Ads set up");
    }

    public void LoadInterstitial()
    {
        interstitialAsked = true;
        Debug.Log("Interstitial asked for");
    }
}
