/*
 * Unity component; ShowAds initializes the shared ad manager, then requests a throttled
 * interstitial.
 */
using UnityEngine;
using Solvirel.AM;

public class AdsStart : MonoBehaviour
{
    void Start()
    {

    }

    public void ShowAds()
    {
        AdsManager.Manager.Initialize();
        AdsManager.Manager.ShowToggle30s();

    }
}
