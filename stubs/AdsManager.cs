// Stand-in for the ad service: shows no ad, and writes a line saying that one was asked for.
using UnityEngine;

public class AdsManager
{
    public static void ShowAdmobInterstitial()
    {
        Debug.Log("(ad stand-in) interstitial asked for; no ad shown");
    }
}
