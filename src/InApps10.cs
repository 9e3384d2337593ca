/*
 * Sells the allgame bundle. A finished touch on this object's GUITexture calls Buy10, and the
 * success event for allgame grants the single items, packs, upgrades and cars, then shows the
 * congratulations overlay for two seconds. Most of what it writes are static fields of other
 * classes, so the grant takes effect wherever those fields are read.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class InApps10 : MonoBehaviour {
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
        // The bundle includes remove_ad, so the banner is removed here just as in InApps1.
        AdMobAndroid.destroyBanner();
        GameObject.Find("bckg_opacity").guiTexture.enabled = true;
        GameObject.Find("CongratulationsOnYourPurchase").guiTexture.enabled = true;
        yield return new WaitForSeconds(2);/*naprendre deux secondes*/
        GameObject.Find("CongratulationsOnYourPurchase").guiTexture.enabled = false;
        GameObject.Find("bckg_opacity").guiTexture.enabled = false;
    }
    public virtual void Buy10()
    {
        if (GMS_store.boughtgame == 0)
        {
            // A purchase is offered while at least one of the four single items is still unbought;
            // for example, banner and police bought but pimp at 0 still starts it.
            if ((GMS_store.boughtbaniere == 0) || (GMS_store.boughtpolice == 0) || (GMS_store.boughtpimp == 0) || (GMS_store.boughtdragster == 0))
            {
                GoogleIAB.purchaseProduct("allgame");
                GameObject.Find("bckg_opacity").guiTexture.enabled = true;
                GameObject.Find("Loading").guiTexture.enabled = true;
            }
            // If all four were bought separately and boughtgame is still 0, no purchase starts and
            // the store is flagged instead.
            if ((GMS_store.boughtbaniere == 1) && (GMS_store.boughtpolice == 1) && (GMS_store.boughtpimp == 1) && (GMS_store.boughtdragster == 1))
            {
                GMS_store.cantbuyit = true;
            }
        }
        // This is checked after the block above, so an owned bundle always ends with cantbuyit
        // set.
        if (GMS_store.boughtgame == 1)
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
                Buy10();
            }
        }
    }
    public virtual void purchaseSucceededEvent(GooglePurchase purchase)
    {
        if (purchase.productId == "allgame")
        {/*该value和我在配置Configuration文件中设置的product的key对等*/
            GameObject.Find("bckg_opacity").guiTexture.enabled = false;
            GameObject.Find("Loading").guiTexture.enabled = false;
            // Adds 40 points on each success event for allgame, alongside the unlocks below.
            resultat_temps.points1 += 40;
            GMS_store.boughtbaniere = 1;
            GMS_store.boughtpolice = 1;
            GMS_store.boughtpimp = 1;
            GMS_store.boughtdragster = 1;
            GMS_store.boughtpack1 = 1;
            GMS_store.boughtpack2 = 1;
            GMS_store.boughtpack3 = 1;
            GMS_store.boughtgame = 1;
            buy_G1.buyG = 1;
            buy_G1.GGG = 1;
            buy_N1.buyN = 1;
            buy_N1.NNN = 1;
            buy_QS.buyQ = 1;
            buy_QS.QQQ = 1;
            // Sets the counters of the other store classes to the fixed values 3 and 5 that the
            // bundle grants.
            cd.X = 3;
            buy_UR1.buy = 5;
            buy_UR1.Res = 5;
            buy_UR1.UR1 = 5;
            buy_US1.buyS = 5;
            buy_US1.US1 = 5;
            buy_US1.Speedo1 = 5;
            buy_UT1.buyT = 5;
            buy_UT1.UT1 = 5;
            buy_UT1.Torque1 = 5;
            // Marks all ten Acheter flags of name_car as 1.
            name_car.Acheter1 = 1;
            name_car.Acheter2 = 1;
            name_car.Acheter3 = 1;
            name_car.Acheter4 = 1;
            name_car.Acheter5 = 1;
            name_car.Acheter6 = 1;
            name_car.Acheter7 = 1;
            name_car.Acheter8 = 1;
            name_car.Acheter9 = 1;
            name_car.Acheter10 = 1;
            StartCoroutine(Congratulations());
        }
    }
    public virtual void OnApplicationPause()
    {//按下home钮关闭购物栏
        GameObject.Find("bckg_opacity").guiTexture.enabled = false;
        GameObject.Find("Loading").guiTexture.enabled = false;
    }
}
