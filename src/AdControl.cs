/*
 * Keeps one banner, one interstitial and one rewarded-video ad unit, and each Request call
 * replaces its slot with a new unit that has already been asked to load. Show calls act only on a
 * unit that exists and reports loaded, and Destroy calls skip empty slots.
 */
using UnityEngine;

public class AdControl : MonoBehaviour
{
    private AdUnit banner;
    private AdUnit interstitial;
    private AdUnit rewardBasedVideo;

    public void RequestBanner() { banner = Request("banner"); }
    public void DestroyBanner() { banner?.Destroy(); }
    public void RequestInterstitial() { interstitial = Request("interstitial"); }
    public void ShowInterstitial() { if (interstitial?.IsLoaded() == true) interstitial.Show(); }
    public void DestroyInterstitial() { interstitial?.Destroy(); }
    public void RequestRewardBasedVideo() { rewardBasedVideo = Request("rewarded video"); }
    public void ShowRewardBasedVideo() { if (rewardBasedVideo?.IsLoaded() == true) rewardBasedVideo.Show(); }

    AdUnit Request(string kind)
    {
        AdUnit ad = new AdUnit(kind);
        ad.LoadAd();
        return ad;
    }
}
