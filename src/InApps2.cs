/*
 * Sells a repeatable pack of 20000 money. A finished touch calls Buy2, which picks the 20mile or
 * 20mile_lite product from start_game.IsStreetDragLite. The matching success event adds 20000 to
 * money.moneyT, shows the overlay and consumes the purchase so it can be bought again. There is no
 * owned check here, unlike InApps1, because the pack is consumed after each purchase.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class InApps2 : MonoBehaviour {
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
    public virtual void Buy2()
    {
        // The lite build sells a separate product id, but both ids grant the same amount.
        if (start_game.IsStreetDragLite == false)
        {
            GoogleIAB.purchaseProduct("20mile");
            GameObject.Find("bckg_opacity").guiTexture.enabled = true;
            GameObject.Find("Loading").guiTexture.enabled = true;
        }
        else
        {
            GoogleIAB.purchaseProduct("20mile_lite");
            GameObject.Find("bckg_opacity").guiTexture.enabled = true;
            GameObject.Find("Loading").guiTexture.enabled = true;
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
                Buy2();
            }
        }
    }
    public virtual void purchaseSucceededEvent(GooglePurchase purchase)//并且购买成功后我们给玩家20k,并且消费
    {
        // Both ids are handled, so a purchase made under either build is credited the same way.
        if (purchase.productId == "20mile")
        {/*该value和我在配置Configuration文件中设置的product的key对等*/
            GameObject.Find("bckg_opacity").guiTexture.enabled = false;
            GameObject.Find("Loading").guiTexture.enabled = false;
            GMS_store.bought20k = 1;
            // moneyT grows by 20000 per success; for example, 5000 becomes 25000.
            money.moneyT += 20000;
            StartCoroutine(Congratulations());
            GoogleIAB.consumeProduct("20mile");//我们购买成功后将该道具从玩家购物清单(使用未使用)中清除，这样下次如果还要购物的画就会直接再次购买，否则一旦发现用户在inventory(accounts)中已经使用，则要等他使用完了才能给之。
        }
        if (purchase.productId == "20mile_lite")
        {/*该value和我在配置Configuration文件中设置的product的key对等*/
            GameObject.Find("bckg_opacity").guiTexture.enabled = false;
            GameObject.Find("Loading").guiTexture.enabled = false;
            // bought20k is set to 1 on every purchase and simply stays 1 after later ones.
            GMS_store.bought20k = 1;
            money.moneyT += 20000;
            StartCoroutine(Congratulations());
            GoogleIAB.consumeProduct("20mile_lite");//我们购买成功后将该道具从玩家购物清单(使用未使用)中清除，这样下次如果还要购物的画就会直接再次购买，否则一旦发现用户在inventory(accounts)中已经使用，则要等他使用完了才能给之。
        }
    }
    /// <summary>
    /// Called by Unity when the app is paused; it hides the loading overlay so the overlay does not
    /// stay up if the purchase flow is left. The success handler hides it too when a purchase
    /// completes.
    /// </summary>
    public virtual void OnApplicationPause()
    {//按下home钮关闭购物栏
        GameObject.Find("bckg_opacity").guiTexture.enabled = false;
        GameObject.Find("Loading").guiTexture.enabled = false;
    }
}
