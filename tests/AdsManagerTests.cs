/*
 * Checks when the ad manager lets an interstitial start, counting starts through the ad plug-in's
 * counter. Each test first calls Fresh, which drops the cached manager and writes a FirstDeath
 * value to PlayerPrefs before the manager is fetched again, so that value is in place when the new
 * instance is built. The counter is shared by all tests and never resets, so every test records it
 * first and asserts only on the difference.
 */
using System.Reflection;
using System.Threading;
using Solvirel.AM;
using UnityEngine;
using Xunit;

// AdsManager is a singleton that caches its state, so its tests share one class and start
// each from a fresh manager, as a new start of the game would.
public class AdsManagerTests
{
    static long Past => Utility.NowMilliseconds - 60000;

    static int Started => UM_AdManager.instance.InterstitialsStarted;

    static AdsManager Fresh(long firstDeath)
    {
        // Clearing _Manager makes the next read of AdsManager.Manager build a new instance, rather
        // than returning the one an earlier test changed.
        typeof(AdsManager).GetField("_Manager", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        PlayerPrefs.SetString("FirstDeath", firstDeath.ToString());
        return AdsManager.Manager;
    }

    [Fact]
    public void AdsButtonShowsOneAdThenWaits30Seconds()
    {
        Fresh(Past);
        int before = Started;
        AdsStart button = new AdsStart();
        button.ShowAds();
        Assert.Equal(before + 1, Started);
        button.ShowAds();
        button.ShowAds();
        Assert.Equal(before + 1, Started);
    }

    [Fact]
    public void InitializeStoresFirstStartOnlyWhenNoneIsStored()
    {
        long before = Utility.NowMilliseconds;
        Fresh(0).Initialize();
        Assert.InRange(long.Parse(PlayerPrefs.GetString("FirstDeath", "0")), before, Utility.NowMilliseconds);
        Fresh(1234).Initialize();
        Assert.Equal("1234", PlayerPrefs.GetString("FirstDeath", "0"));
    }

    [Fact]
    public void ShowNeedsAFirstStartInThePast()
    {
        AdsManager manager = Fresh(0);
        int before = Started;
        manager.Show();
        Assert.Equal(before, Started);
        manager.FirstDeath = Past;
        manager.Show();
        Assert.Equal(before + 1, Started);
    }

    [Fact]
    public void ShowDelayChecksAndShowsWhenTheTimerFires()
    {
        AdsManager manager = Fresh(0);
        int before = Started;
        manager.ShowDelay(0.5);
        Assert.Equal(before, Started);
        manager.FirstDeath = Past;
        // SpinUntil polls for up to 5000 ms, which gives the 0.5-second delay time to pass after
        // FirstDeath has been moved into the past.
        SpinWait.SpinUntil(() => Started > before, 5000);
        Assert.Equal(before + 1, Started);
    }

    [Fact]
    public void ShowMinXSecondsSkipsCallsWithinTheSpacing()
    {
        AdsManager manager = Fresh(Past);
        int before = Started;
        manager.ShowMinXSeconds();
        manager.ShowMinXSeconds();
        Assert.Equal(before + 1, Started);
    }

    [Fact]
    public void ShowToggleShowsOnEveryOtherCall()
    {
        AdsManager manager = Fresh(Past);
        int before = Started;
        manager.ShowToggle();
        manager.ShowToggle();
        Assert.Equal(before + 1, Started);
        manager.ShowToggle();
        Assert.Equal(before + 2, Started);
    }
}
