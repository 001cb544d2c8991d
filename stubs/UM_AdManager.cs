// Stand-in for the ad plug-in: no network. Each call prints one line, and the interstitials
// started are counted so that a test can read them.
using System;

public class UM_AdManager
{
    public static UM_AdManager instance = new UM_AdManager();
    public int InterstitialsStarted;

    public void Init()
    {
        Console.WriteLine("Ad plug-in: initialised");
    }

    public void StartInterstitialAd()
    {
        InterstitialsStarted++;
        Console.WriteLine("Ad plug-in: interstitial ad " + InterstitialsStarted + " started");
    }
}
