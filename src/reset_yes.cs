/*
 * Confirms the reset. When pressed while clear_prefs.reset is 1, it closes the prompt exactly as
 * reset_no does. Reset then sets a long list of static fields across other scripts back to fixed
 * starting values.
 */
using System;
using UnityEngine;

[Serializable]
public class reset_yes : MonoBehaviour
{
    public virtual void Start()
    {
        float xRatio = 480f / guiTexture.pixelInset.x;
        float yRatio = 320f / guiTexture.pixelInset.y;
        float widthRatio = 480f / guiTexture.pixelInset.width;
        float heightRatio = 320f / guiTexture.pixelInset.height;
        guiTexture.pixelInset = new Rect(Screen.width / xRatio, Screen.height / yRatio, Screen.width / widthRatio, Screen.height / heightRatio);
    }

    /// <summary>
    /// Reset only assigns in-memory statics and writes nothing to PlayerPrefs itself. The names and
    /// selectrace1_1.levels get the same values as their static constructors, so for those fields a
    /// reset matches a fresh launch. Unity also calls a method named Reset in the editor when the
    /// component is added or reset from the Inspector.
    /// </summary>
    public virtual void Reset()
    {
        money.moneyT = 0;
        Welcome_script.skippy = 0;
        Timer1.recordTime = 20;
        Timer1.fraction_record = 0;
        GetIn_cars.GetIn = 0;
        car_controller_gear.max_speed = 262;
        car_controller_gear.max_gear = 5;
        resultat_temps.points1 = 0;
        resultat_temps.points2 = 0;
        resultat_temps.points3 = 0;
        buy_G1.buyG = 0;
        buy_G1.GGG = 0;
        buy_N1.buyN = 0;
        buy_N1.NNN = 0;
        buy_QS.buyQ = 0;
        buy_QS.QQQ = 0;
        buy_UR1.buy = 0;
        buy_UR1.Res = 0;
        buy_UR1.UR1 = 0;
        buy_US1.buyS = 0;
        buy_US1.US1 = 0;
        buy_US1.Speedo1 = 0;
        buy_UT1.buyT = 0;
        buy_UT1.UT1 = 0;
        buy_UT1.Torque1 = 0;
        change_cars1.ChangeCar = 0;
        name_car.Acheter1 = 0;
        name_car.Acheter2 = 0;
        name_car.Acheter3 = 0;
        name_car.Acheter4 = 0;
        name_car.Acheter5 = 0;
        name_car.Acheter6 = 0;
        name_car.Acheter7 = 0;
        cd.X = 0;
        // Most counters and purchase flags here go back to 0, but the two audio flags go back to
        // 1.
        music_on.music_save = 1;
        sound_on.sound_save = 1;
        keyboard_iphone.Name = "Player 1";
        keyboard_iphone.theName = "Player 1";
        selectrace1_1.levels = 9;
        bet50.betMoney = 500;
    }

    public virtual void Disparait2()
    {
        if (clear_prefs.reset == 1)
        {
            // GameObject.Find returns null for a missing name, so every object listed here must
            // exist in the scene with the component used.
            GameObject.Find("yes").guiText.enabled = false;
            GameObject.Find("no").guiText.enabled = false;
            GameObject.Find("are_you_sure").guiText.enabled = false;
            GameObject.Find("bckg_opacity").guiTexture.enabled = false;
            GameObject.Find("diviser").guiTexture.enabled = true;
            GameObject.Find("diviser2").guiTexture.enabled = true;
            GameObject.Find("off_text_music").guiTexture.enabled = true;
            GameObject.Find("on_text_music").guiTexture.enabled = true;
            GameObject.Find("off_text_sound").guiTexture.enabled = true;
            GameObject.Find("on_text_sound").guiTexture.enabled = true;
            GameObject.Find("credits_text").guiTexture.enabled = true;
            GameObject.Find("tutorial").guiTexture.enabled = true;
            GameObject.Find("music").guiTexture.enabled = true;
            GameObject.Find("sound").guiTexture.enabled = true;
            GameObject.Find("Clear_prefs").guiTexture.enabled = true;
            GameObject.Find("no_reset").guiTexture.enabled = false;
            GameObject.Find("yes_reset").guiTexture.enabled = false;
            // Clearing the flag before Reset keeps a second press from running it again and
            // restores bm's credits press.
            clear_prefs.reset = 0;
            this.Reset();
        }
    }

    public virtual void OnMouseDown()
    {
        this.Disparait2();
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
