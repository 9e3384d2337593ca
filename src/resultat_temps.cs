/*
 * Settles a finished race when its object starts. It unlocks Play Games achievements from shared
 * state and breaks exact time ties. It then ranks the player against both computer times, moves
 * the three result groups by height, pays or takes the bet, and counts wins, seconds and losses in
 * static tallies. Finally it submits the record, the race count and wins minus losses to three
 * leaderboards. The tallies carry over between races because only the static constructor resets
 * them.
 */
using UnityEngine;
using System;

[Serializable]
public class resultat_temps : MonoBehaviour
{
    [NonSerialized]
    public static float record;
    [NonSerialized]
    public static int highscore;
    [NonSerialized]
    public static int total;
    [NonSerialized]
    public static int points1;
    [NonSerialized]
    public static int points2;
    [NonSerialized]
    public static int points3;
    [NonSerialized]
    public static int chartOnce;
    [NonSerialized]
    public static int chartAd;
    /// <summary>
    /// Moves the named active object to the given world y and keeps x and z. It throws if no active
    /// object has that name.
    /// </summary>
    private void SetHeight(string objectName, float height)
    {
        Transform target = GameObject.Find(objectName).transform;
        Vector3 position = target.position;
        position.y = height;
        target.position = position;
    }
    public virtual void Start()
    {
        bool oh1 = true;
        // points1 counts races where the player beat both computers, so this needs at least 100.
        if (resultat_temps.points1 > 99)
        {
            PlayGameServices.unlockAchievement("ACHIEVEMENT_ID_1", true);
        }
        if (!(Timer1.recordTime >= 9))
        {
            PlayGameServices.unlockAchievement("ACHIEVEMENT_ID_2", true);
        }
        if (money.moneyT > 99999)
        {
            PlayGameServices.unlockAchievement("ACHIEVEMENT_ID_3", true);
        }
        // All three store flags and all ten name_car purchase flags must equal 1.
        if (GMS_store.boughtpolice == 1 && GMS_store.boughtpimp == 1 && GMS_store.boughtdragster == 1 && name_car.Acheter1 == 1 && name_car.Acheter2 == 1 && name_car.Acheter3 == 1 && name_car.Acheter4 == 1 && name_car.Acheter5 == 1 && name_car.Acheter6 == 1 && name_car.Acheter7 == 1 && name_car.Acheter8 == 1 && name_car.Acheter9 == 1 && name_car.Acheter10 == 1)
        {
            PlayGameServices.unlockAchievement("ACHIEVEMENT_ID_4", true);
        }
        // oh1 is always true here, so animate_gui_shift.QS must be true, max_gear must be 6 and
        // all three buy values must equal 5.
        if (animate_gui_shift.QS == oh1 && car_controller_gear.max_gear == 6 && buy_US1.Speedo1 == 5 && buy_UT1.Torque1 == 5 && buy_UR1.Res == 5)
        {
            PlayGameServices.unlockAchievement("ACHIEVEMENT_ID_5", true);
        }
        // Converts to milliseconds for the leaderboard: 8.532 becomes 8532, truncated by the cast
        // to long.
        resultat_temps.record = Timer1.recordTime * 1000;
        resultat_temps.chartAd++;
        Debug.Log("ChartAd = " + resultat_temps.chartAd);
        GameObject.Find("player1").guiText.text = "" + keyboard_iphone.Name;
        int fontscale = this.guiText.fontSize > 0 ? 480 / this.guiText.fontSize : 0;
        float hscale = 480 / this.guiText.pixelOffset.x;
        float vscale = 320 / this.guiText.pixelOffset.y;
        this.guiText.pixelOffset = new Vector2(Screen.width / hscale, Screen.height / vscale);
        if (fontscale > 0) this.guiText.fontSize = Screen.width / fontscale;
        // Ties are nudged by a thousandth in this order so the ranking can use strict tests. If
        // all three times are 10, computer 1 becomes 10.001 and computer 2 ends at 10.002, which
        // ranks player, computer 1, computer 2.
        if (Timer1.playTime == computer_timer1.playTime_comp)
        {
            computer_timer1.playTime_comp += .001f;
        }
        if (Timer1.playTime == computer2_timer1.playTime_comp2)
        {
            computer2_timer1.playTime_comp2 += .001f;
        }
        if (computer2_timer1.playTime_comp2 == computer_timer1.playTime_comp)
        {
            computer2_timer1.playTime_comp2 += .001f;
        }
        // Player ahead of both. If computer 1 also beat computer 2, all groups stay at 0;
        // otherwise group1 drops 0.19 and group2 rises 0.19. The bet is paid and points1 grows.
        if (!(Timer1.playTime >= computer_timer1.playTime_comp) && !(Timer1.playTime >= computer2_timer1.playTime_comp2))
        {
            if (!(computer_timer1.playTime_comp >= computer2_timer1.playTime_comp2))
            {
                SetHeight("group_player", 0f);
                SetHeight("group1", 0f);
                SetHeight("group2", 0f);
            }
            if (!(computer_timer1.playTime_comp <= computer2_timer1.playTime_comp2))
            {
                SetHeight("group_player", 0f);
                SetHeight("group1", -.19f);
                SetHeight("group2", .19f);
            }
            GameObject.Find("bet").guiText.text = "+$" + bet50.betMoney;
            money.moneyT += bet50.betMoney;
            resultat_temps.points1++;
        }
        // Player behind computer 1 only. The player group drops 0.19 and group1 rises by the same
        // amount; the amount shown and added works out to 0.
        if (!(Timer1.playTime <= computer_timer1.playTime_comp) && !(Timer1.playTime >= computer2_timer1.playTime_comp2))
        {
            SetHeight("group_player", -.19f);
            SetHeight("group1", .19f);
            SetHeight("group2", 0f);
            GameObject.Find("bet").guiText.text = "+$" + (bet50.betMoney - bet50.betMoney);
            money.moneyT += bet50.betMoney - bet50.betMoney;
            resultat_temps.points2++;
        }
        // Player behind computer 2 only: also counted in points2, with nothing paid.
        if (!(Timer1.playTime <= computer2_timer1.playTime_comp2) && !(Timer1.playTime >= computer_timer1.playTime_comp))
        {
            SetHeight("group_player", -.19f);
            SetHeight("group1", -.19f);
            SetHeight("group2", .38f);
            GameObject.Find("bet").guiText.text = "+$" + (bet50.betMoney - bet50.betMoney);
            money.moneyT += bet50.betMoney - bet50.betMoney;
            resultat_temps.points2++;
        }
        // Player behind both: the bet is subtracted and points3 grows. A tie that survives the
        // nudges matches none of the four branches, so nothing is paid or counted.
        if (!(Timer1.playTime <= computer_timer1.playTime_comp) && !(Timer1.playTime <= computer2_timer1.playTime_comp2))
        {
            if (!(computer_timer1.playTime_comp >= computer2_timer1.playTime_comp2))
            {
                SetHeight("group_player", -.38f);
                SetHeight("group1", .19f);
                SetHeight("group2", .19f);
            }
            if (!(computer_timer1.playTime_comp <= computer2_timer1.playTime_comp2))
            {
                SetHeight("group_player", -.38f);
                SetHeight("group1", 0f);
                SetHeight("group2", .38f);
            }
            GameObject.Find("bet").guiText.text = "-$" + (1 * bet50.betMoney);
            money.moneyT += -1 * bet50.betMoney;
            resultat_temps.points3++;
        }
        // With 12 wins and 5 losses, highscore is 7. total adds all three tallies.
        resultat_temps.highscore = resultat_temps.points1 - resultat_temps.points3;
        resultat_temps.total = resultat_temps.points1 + resultat_temps.points2 + resultat_temps.points3;
        PlayGameServices.submitScore("LEADERBOARD_ID_1", (long)resultat_temps.record);
        PlayGameServices.submitScore("LEADERBOARD_ID_2", resultat_temps.total);
        PlayGameServices.submitScore("LEADERBOARD_ID_3", resultat_temps.highscore);
    }
    public virtual void Update()
    {
        this.guiText.text = String.Format("{0:00}.{1:000}", Timer1.seconds, Timer1.fraction);
    }
    public virtual void Main()
    {
    }
    static resultat_temps()
    {
        resultat_temps.record = 0f;
        resultat_temps.highscore = 0;
        resultat_temps.total = 0;
        resultat_temps.points1 = 0;
        resultat_temps.points2 = 0;
        resultat_temps.points3 = 0;
        resultat_temps.chartOnce = 0;
        resultat_temps.chartAd = 0;
    }
}
