/*
 * Sets up billing and sells the police car. On each level load it initialises GoogleIAB with the
 * license key, queries the store for ten product ids of the current build and consumes that
 * build's two money packs. A finished touch calls Buy4, and the success event for police sets
 * GMS_store.boughtpolice and shows the congratulations overlay.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class InApps4 : MonoBehaviour {
    public virtual void OnLevelWasLoaded(int Level)
    {
        bool @do = true;
        // Lite and full builds use different ids for the money packs, so each branch lists its own
        // set; the other eight ids are the same in both.
        if (start_game.IsStreetDragLite == @do)
        {
            string @string1 = "YOUR_GOOGLE_PLAY_LICENSE_PUBLIC_KEY";
            GoogleIAB.init(@string1);
            // These are the ten product ids queried from the store after init.
            string[] strings = new string[]{"remove_ad", "20mile_lite", "50mile_lite", "police", "pimp", "dragster", "pack1", "pack2", "pack3", "allgame"};
            GoogleIAB.queryInventory(strings);
            string[] strings1 = new string[] {"20mile_lite", "50mile_lite"};
            // Consumes the lite money packs, so a pack left unconsumed earlier can be bought
            // again.
            GoogleIAB.consumeProducts(strings1);
        }
        else
        {
            string @string = "YOUR_GOOGLE_PLAY_LICENSE_PUBLIC_KEY";
            GoogleIAB.init(@string);
            string[] strings2 = new string[] { "remove_ad", "20mile", "50mile", "police", "pimp", "dragster", "pack1", "pack2", "pack3", "allgame" };
            GoogleIAB.queryInventory(strings2);
            // This is the same consume step for the full-build pack ids.
            string[] strings3 = new string[]{"20mile", "50mile"};
            GoogleIAB.consumeProducts(strings3);
        }
    }
    public virtual void OnEnable()
    {
        GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
    }
    public virtual void OnDisable()
    {
        GoogleIABManager.purchaseSucceededEvent -= purchaseSucceededEvent;
    }
    public virtual IEnumerator Congratulations()//on effectu ces instructions et lorsqu'il a fini (2 sec) on delance la suite
    {
        GameObject.Find("bckg_opacity").guiTexture.enabled = true;
        GameObject.Find("CongratulationsOnYourPurchase").guiTexture.enabled = true;
        yield return new WaitForSeconds(2);/*naprendre deux secondes*/
        GameObject.Find("CongratulationsOnYourPurchase").guiTexture.enabled = false;
        GameObject.Find("bckg_opacity").guiTexture.enabled = false;
    }
    public virtual void Buy4()
    {
        // A purchase starts only while the police car is unowned; otherwise cantbuyit is set.
        if (GMS_store.boughtpolice == 0)
        {
            GoogleIAB.purchaseProduct("police");
            GameObject.Find("bckg_opacity").guiTexture.enabled = true;
            GameObject.Find("Loading").guiTexture.enabled = true;
        }
        else
        {
            GMS_store.cantbuyit = true;
        }
    }
    public virtual void Update()
    {
        Touch[] touchArray = Input.touches;
        foreach (Touch touch in touchArray)
        {
            /*检查触摸是否结束*/
            if (touch.phase == TouchPhase.Ended && guiTexture.HitTest(touch.position))
            {
                Buy4();
            }
        }
    }
    public virtual void purchaseSucceededEvent(GooglePurchase purchase)
    {
        if (purchase.productId == "police")
        {/*该value和我在配置Configuration文件中设置的product的key对等*/
            GameObject.Find("bckg_opacity").guiTexture.enabled = false;
            GameObject.Find("Loading").guiTexture.enabled = false;
            GMS_store.boughtpolice = 1;
            StartCoroutine(Congratulations());
        }
    }
    public virtual void OnApplicationPause()
    {//按下home钮关闭购物栏
        GameObject.Find("bckg_opacity").guiTexture.enabled = false;
        GameObject.Find("Loading").guiTexture.enabled = false;
    }
}
