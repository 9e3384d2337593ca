using System;
using UnityEngine;

[Serializable]
public class Admob : MonoBehaviour
{
    public string adMobPublisherId; /*id addMob*/
    public AdMobAdPlacement placement = AdMobAdPlacement.TopCenter;/*place de la banni猫re*/
    /// <summary>
    /// Only receivedAdEvent sets this to true. A failure or an app pause clears it, so the next
    /// level load asks for a new banner.
    /// </summary>
    private bool IsBannerCreated; /*savoir si la banni猫re est cr茅er*/

    public virtual void Start()
    {
        // The object survives scene changes, so its event subscriptions and IsBannerCreated carry
        // over from level to level.
        UnityEngine.Object.DontDestroyOnLoad(this);/*le gameobject ne se detruit pas lors du changement de scene*/
        AdMobAndroid.init(adMobPublisherId);/*Addmob S'initialise*/
    }

    public virtual void OnEnable()/*se sont les event AdMob que l'on ecoute*/
    {
        AdMobAndroidManager.receivedAdEvent += receivedAdEvent;
        AdMobAndroidManager.failedToReceiveAdEvent += failedToReceiveAdEvent;
        AdMobAndroidManager.interstitialReceivedAdEvent += interstitialReceivedAdEvent;
    }

    public virtual void OnDisable()/*ne plus ecouter ces event*/
    {
        AdMobAndroidManager.receivedAdEvent -= receivedAdEvent;
        AdMobAndroidManager.failedToReceiveAdEvent -= failedToReceiveAdEvent;
        AdMobAndroidManager.interstitialReceivedAdEvent -= interstitialReceivedAdEvent;
    }

    public virtual void createBanner()//la methode ou l'on creer la banni猫re, appelée dans OnLevelWasLoaded
    {
        // No banner is requested once the remove-ad purchase has set boughtbaniere to 1.
        if (GMS_store.boughtbaniere == 0)
        {
            AdMobAndroid.createBanner("ca-app-pub-0000000000000000/BANNER_AD_UNIT_ID", AdMobAndroidAd.phone320x50, placement);
        }
    }

    public virtual void OnApplicationPause()
    {
        IsBannerCreated = false;
    }

    public virtual void OnLevelWasLoaded(int Level)/*si on se trouve dans chacune de ces levels*/
    {
        bool boolean = true;
        // Levels 0 and 1 never show the banner. Other levels create it if none has loaded yet,
        // otherwise they unhide it.
        if (Level == 0 || Level == 1)
        {
            AdMobAndroid.hideBanner(true);/*on cache la banni猫re*/
        }
        else if(!(IsBannerCreated))/*sinon si la bannière n'est pas encore créée*/
        {
            createBanner();
        }
        else
        {
            AdMobAndroid.hideBanner(false);/*montrer*/
        }
        // OnlyOnce is static and nothing shown resets it to true, so the level 6 interstitial is
        // requested at most once per app run.
        if (Level == 6 && ChartAppear.OnlyOnce == boolean)
        {
            AdMobAndroid.requestInterstital("ca-app-pub-0000000000000000/INTERSTITIAL_AD_UNIT_ID");
            ChartAppear.OnlyOnce = false;
        }
        // When chartAd has reached 2, levels 7, 22, 23, 27 and 28 request an interstitial and
        // reset the counter to 0. Any other level returns and leaves the counter as it is.
        if (resultat_temps.chartAd >= 2)
        {
            switch (Level)
            {
                case 7:
                    break;
                case 22:
                    break;
                case 23:
                    break;
                case 27:
                    break;
                default:
                {
                    if (Level != 28)
                    {
                        return;
                    }
                    break;
                }
            }
            AdMobAndroid.requestInterstital("ca-app-pub-0000000000000000/INTERSTITIAL_AD_UNIT_ID");
            resultat_temps.chartAd = 0;
        }
    }

    public virtual void receivedAdEvent()
    {
        IsBannerCreated = true;
        Debug.Log("receivedAdEvent");
    }

    public virtual void failedToReceiveAdEvent(string error)
    {
        IsBannerCreated = false;
        Debug.Log(("failedToReceiveAdEvent: " + error));
    }

    public virtual void interstitialReceivedAdEvent()
    {
        // Every interstitial is displayed as soon as it loads, so a request here amounts to
        // showing it.
        AdMobAndroid.displayInterstital();
        Debug.Log(("interstitialReceivedAdEvent"));
    }

    public virtual void Update()
    {
        bool var = true;
        if (GMS_store.boughtbaniere == 1)
        {
            // Destroy takes effect at the end of the frame, so the title loop below still runs
            // once.
            UnityEngine.Object.Destroy(gameObject);
        }
        /*on recupere dans une array tout les elements tagger Titles*/
        GameObject[] gameObjectArray = GameObject.FindGameObjectsWithTag("Titles");
        // Titles are visible exactly when no banner is loaded.
        foreach (GameObject title in gameObjectArray)
        {   
            /*cacher les titres si la bannière est créée*/
            if (IsBannerCreated == var)
            {
                title.guiTexture.enabled = false;
            }
            else
            {
                title.guiTexture.enabled = true;
            }
        }
    }	
}
