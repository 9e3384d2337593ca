/*
 * Sells the pimp item as a one-time purchase. A finished touch on this object's GUITexture calls
 * Buy5, which either starts the purchase with the loading overlay or, if the item is already
 * owned, sets GMS_store.cantbuyit. The shared success event is filtered by product id. A match
 * sets GMS_store.boughtpimp to 1 and runs the two-second congratulations overlay.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class InApps5 : MonoBehaviour {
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
    public virtual void Buy5()
    {
        // The owned flag prevents a second purchase; once it is 1, every tap only sets cantbuyit.
        if (GMS_store.boughtpimp == 0)
        {
            GoogleIAB.purchaseProduct("pimp");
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
                Buy5();
            }
        }
    }
    public virtual void purchaseSucceededEvent(GooglePurchase purchase)
    {
        // Other InApps scripts receive the same event, so only the pimp id is handled here.
        if (purchase.productId == "pimp")
        {/*该value和我在配置Configuration文件中设置的product的key对等*/
            GameObject.Find("bckg_opacity").guiTexture.enabled = false;
            GameObject.Find("Loading").guiTexture.enabled = false;
            GMS_store.boughtpimp = 1;
            StartCoroutine(Congratulations());
        }
    }
    /// <summary>
    /// Called by Unity on application pause; it hides the loading overlay so it is not left on
    /// screen.
    /// </summary>
    public virtual void OnApplicationPause()
    {//按下home钮关闭购物栏
        GameObject.Find("bckg_opacity").guiTexture.enabled = false;
        GameObject.Find("Loading").guiTexture.enabled = false;
    }
}
