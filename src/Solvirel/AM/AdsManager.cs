/*
 * Wraps an interstitial ad call behind a lazily created single instance that decides when ads may
 * show. Initialize runs the ad SDK setup once and stores a persisted first-run time. Ads are
 * enabled only after that time is set and the configured delay has passed. Show is the one path
 * that displays an ad and records when it did. The other Show methods add a delay, alternation or
 * a minimum interval on top of it.
 */
using UnityEngine;
using UniRx;

namespace Solvirel.AM
{
    public class AdsManager
    {
        static AdsManager _Manager;
        private AdsManager()
        {
            
        }
        public static AdsManager Manager
        {
            get
            {
                if (_Manager == null)
                {
                    _Manager = new AdsManager();
                }
                return _Manager;
            }
        }
        bool IsInitialized = false;

        long _FirstDeath = 0;
        public long FirstDeath
        {
            get
            {
                // Zero means either not yet loaded or never set, so a stored value of 0 is read
                // again from PlayerPrefs on every get.
                if (_FirstDeath == 0)
                {
                    _FirstDeath = long.Parse(PlayerPrefs.GetString("FirstDeath", "0"));
                }
                return _FirstDeath;
            }
            set
            {
                if (_FirstDeath != value)
                {
                    _FirstDeath = value;
                    PlayerPrefs.SetString("FirstDeath", value.ToString());
                }
            }
        }

        bool _EnableAds = false;
        int DelayEnableSeconds = 0;
        bool EnableAds
        {
            get
            {
                // Once this becomes true it stays true. With DelayEnableSeconds at 0, any positive
                // time elapsed since FirstDeath is enough.
                if(!_EnableAds  && FirstDeath != 0 && Utility.NowMilliseconds - FirstDeath > DelayEnableSeconds * 1000)
                {
                    _EnableAds = true;
                }
                return _EnableAds;
            }
        }

        public void Initialize()
        {
            if(!IsInitialized)
            {
                OnInitialize();
                IsInitialized = true;
                if(FirstDeath == 0)
                {
                    FirstDeath = Utility.NowMilliseconds;
                }
            }
        }

        void OnInitialize()
        {
            UM_AdManager.instance.Init();
        }

        public void Show()
        {
			if(EnableAds)
			{
				UM_AdManager.instance.StartInterstitialAd ();
				LastTimeShowAds = Utility.NowMilliseconds;
			}
        }

        public void ShowDelay(double seconds)
        {
            UniRx.Observable.Timer(System.TimeSpan.FromSeconds(seconds)).Subscribe(time =>
            {
                Show();
            });
        }
        long LastTimeShowAds = 0;
        bool ToggleFlag = true;
        public void ShowToggle()
        {
            if (ToggleFlag)
            {
                Show();
            }

            ToggleFlag = !ToggleFlag;
        }
        public void ShowMinTime(double seconds)
        {
            if (Utility.NowMilliseconds - LastTimeShowAds >= seconds * 1000)
            {
                Show();
            }
        }
        public void ShowMinXSeconds()
        {
            ShowMinTime(30);
        }
        /// <summary>
        /// The 30 s check gates the toggle itself, so calls inside that window neither show nor
        /// flip. After a show, the next eligible call only flips the flag back, so only every
        /// second eligible call shows an ad.
        /// </summary>
        public void ShowToggle30s()
        {
            if (Utility.NowMilliseconds - LastTimeShowAds >= 30000)
            {
                if (ToggleFlag)
                {
                    Show();
                }

                ToggleFlag = !ToggleFlag;
            }
        }
    }
}
