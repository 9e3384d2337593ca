/*
 * Buys or enters the car chosen by change_cars1.ChangeCar when this GUI texture is clicked, and
 * each frame shows or moves aside this button and three store buttons to match. A click runs
 * GetInCars, which charges money.moneyT for cars 1 to 7 or reads GMS_store flags for cars 8 to 10,
 * then, for an owned car or car 0, writes GetIn and the stats in car_controller_gear and
 * garage_text and loads level 6, or else starts notenoughmoney. The bought flags and GetIn are
 * static, so every instance shares them and they keep their values across the level load.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class GetIn_cars : MonoBehaviour
{
    /// <summary>
    /// Number of the car last entered, 0 to 10, written just before level 6 is loaded.
    /// </summary>
    public static int GetIn;

    /// <summary>
    /// Ownership flags for cars 1 to 10, one per ChangeCar value; nothing in this class sets them
    /// back to false, so each car is charged at most once.
    /// </summary>
    public static bool bought1;

    public static bool bought2;

    public static bool bought3;

    public static bool bought4;

    public static bool bought5;

    public static bool bought6;

    public static bool bought7;

    public static bool bought8;

    public static bool bought9;

    public static bool bought10;

    /// <summary>
    /// Shows the three lock overlay elements for one second, then hides them. Each call is a
    /// separate coroutine, so a second click within that second starts another run, and the first
    /// run's hide still closes the overlay before the second run's second is up.
    /// </summary>
    public virtual IEnumerator notenoughmoney()
    {
        GameObject.Find("bckg_opacity").guiTexture.enabled = true;
        GameObject.Find("lock_rouge").guiTexture.enabled = true;
        GameObject.Find("lock_text").guiText.enabled = true;
        yield return new WaitForSeconds(1);
        GameObject.Find("bckg_opacity").guiTexture.enabled = false;
        GameObject.Find("lock_rouge").guiTexture.enabled = false;
        GameObject.Find("lock_text").guiText.enabled = false;
    }

    /// <summary>
    /// Scales an inset laid out for a 480 by 320 screen to the real one: each value becomes value
    /// times screen size over 480 or 320. With x = 120 on a 960-wide screen, xRatio is 4 and the
    /// new x is 240. A zero field gives an infinite ratio, and dividing by it gives 0, so zero
    /// stays zero.
    /// </summary>
    public virtual void Start()
    {
        float xRatio = 480.0f / guiTexture.pixelInset.x;
        float yRatio = 320.0f / guiTexture.pixelInset.y;
        float widthRatio = 480.0f / guiTexture.pixelInset.width;
        float heightRatio = 320.0f / guiTexture.pixelInset.height;
        guiTexture.pixelInset = new Rect(Screen.width / xRatio, Screen.height / yRatio, Screen.width / widthRatio, Screen.height / heightRatio);
    }

    /// <summary>
    /// Handles a click in three passes whose order matters: purchase, then entry, then the money
    /// warning. Purchase sets the flag before the entry checks run, so a successful buy enters the
    /// car on the same click, and the warning checks need the flag to be false, so a car just
    /// bought never also shows the warning.
    /// </summary>
    public virtual void GetInCars()
    {
        // Each entry check compares a bought flag with this; bought == flag is the same as testing
        // the flag itself.
        bool flag = true;
        // Plays on every click, whether or not anything is bought or entered.
        GameObject.Find("menu_sound").audio.Play();
        // Cars 1 to 7 cost 4000 plus 1000 per step: car 3 costs 6000, so with moneyT at 6500 it is
        // bought and 500 remains. Only the car currently selected can be bought.
        if (change_cars1.ChangeCar == 1 && money.moneyT > 3999 && !bought1)
        {
            bought1 = true;
            money.moneyT -= 4000;
        }
        if (change_cars1.ChangeCar == 2 && money.moneyT > 4999 && !bought2)
        {
            bought2 = true;
            money.moneyT -= 5000;
        }
        if (change_cars1.ChangeCar == 3 && money.moneyT > 5999 && !bought3)
        {
            bought3 = true;
            money.moneyT -= 6000;
        }
        if (change_cars1.ChangeCar == 4 && money.moneyT > 6999 && !bought4)
        {
            bought4 = true;
            money.moneyT -= 7000;
        }
        if (change_cars1.ChangeCar == 5 && money.moneyT > 7999 && !bought5)
        {
            bought5 = true;
            money.moneyT -= 8000;
        }
        if (change_cars1.ChangeCar == 6 && money.moneyT > 8999 && !bought6)
        {
            bought6 = true;
            money.moneyT -= 9000;
        }
        if (change_cars1.ChangeCar == 7 && money.moneyT > 9999 && !bought7)
        {
            bought7 = true;
            money.moneyT -= 10000;
        }
        // Cars 8 to 10 cost no money here; they become owned once the matching GMS_store flag is
        // 1, and stay owned even if that flag later changes.
        if (change_cars1.ChangeCar == 8 && !bought8 && GMS_store.boughtpolice == 1)
        {
            bought8 = true;
        }
        if (change_cars1.ChangeCar == 9 && !bought9 && GMS_store.boughtpimp == 1)
        {
            bought9 = true;
        }
        if (change_cars1.ChangeCar == 10 && !bought10 && GMS_store.boughtdragster == 1)
        {
            bought10 = true;
        }
        // Car 0 needs no purchase and can always be entered.
        if (change_cars1.ChangeCar == 0)
        {
            GetIn = 0;
            // Each entry block writes one row of a per-car table: speed level rises from 0 to 60
            // and torque from 500 to 1500, while armor falls from 50 to 5.
            car_controller_gear.Speedlvl1Car = 0;
            garage_text.torque_text = 500;
            garage_text.armor = 50;
            Application.LoadLevel(6);
        }
        if (bought1 == flag && change_cars1.ChangeCar == 1)
        {
            GetIn = 1;
            Application.LoadLevel(6);
            car_controller_gear.Speedlvl1Car = 0;
            garage_text.torque_text = 625;
            garage_text.armor = 40;
        }
        if (bought2 == flag && change_cars1.ChangeCar == 2)
        {
            GetIn = 2;
            car_controller_gear.Speedlvl1Car = 10;
            garage_text.torque_text = 625;
            garage_text.armor = 40;
            Application.LoadLevel(6);
        }
        if (bought3 == flag && change_cars1.ChangeCar == 3)
        {
            GetIn = 3;
            car_controller_gear.Speedlvl1Car = 10;
            garage_text.torque_text = 750;
            garage_text.armor = 30;
            Application.LoadLevel(6);
        }
        if (bought4 == flag && change_cars1.ChangeCar == 4)
        {
            GetIn = 4;
            car_controller_gear.Speedlvl1Car = 20;
            garage_text.torque_text = 750;
            garage_text.armor = 30;
            Application.LoadLevel(6);
        }
        if (bought5 == flag && change_cars1.ChangeCar == 5)
        {
            GetIn = 5;
            car_controller_gear.Speedlvl1Car = 20;
            garage_text.torque_text = 825;
            garage_text.armor = 20;
            Application.LoadLevel(6);
        }
        if (bought6 == flag && change_cars1.ChangeCar == 6)
        {
            GetIn = 6;
            car_controller_gear.Speedlvl1Car = 30;
            garage_text.torque_text = 825;
            garage_text.armor = 20;
            Application.LoadLevel(6);
        }
        if (bought7 == flag && change_cars1.ChangeCar == 7)
        {
            GetIn = 7;
            car_controller_gear.Speedlvl1Car = 30;
            garage_text.torque_text = 950;
            garage_text.armor = 10;
            Application.LoadLevel(6);
        }
        if (bought8 == flag && change_cars1.ChangeCar == 8)
        {
            GetIn = 8;
            car_controller_gear.Speedlvl1Car = 40;
            garage_text.torque_text = 1075;
            garage_text.armor = 10;
            Application.LoadLevel(6);
        }
        if (bought9 == flag && change_cars1.ChangeCar == 9)
        {
            GetIn = 9;
            car_controller_gear.Speedlvl1Car = 40;
            garage_text.torque_text = 1125;
            garage_text.armor = 10;
            Application.LoadLevel(6);
        }
        if (bought10 == flag && change_cars1.ChangeCar == 10)
        {
            GetIn = 10;
            car_controller_gear.Speedlvl1Car = 60;
            garage_text.torque_text = 1500;
            garage_text.armor = 5;
            Application.LoadLevel(6);
        }
        // Warnings exist only for cars 1 to 7; an unowned car 8 to 10 whose store flag is not 1
        // gets no feedback from a click.
        if (change_cars1.ChangeCar == 1 && money.moneyT < 4000 && !bought1)
        {
            StartCoroutine(notenoughmoney());
        }
        if (change_cars1.ChangeCar == 2 && money.moneyT < 5000 && !bought2)
        {
            StartCoroutine(notenoughmoney());
        }
        if (change_cars1.ChangeCar == 3 && money.moneyT < 6000 && !bought3)
        {
            StartCoroutine(notenoughmoney());
        }
        if (change_cars1.ChangeCar == 4 && money.moneyT < 7000 && !bought4)
        {
            StartCoroutine(notenoughmoney());
        }
        if (change_cars1.ChangeCar == 5 && money.moneyT < 8000 && !bought5)
        {
            StartCoroutine(notenoughmoney());
        }
        if (change_cars1.ChangeCar == 6 && money.moneyT < 9000 && !bought6)
        {
            StartCoroutine(notenoughmoney());
        }
        if (change_cars1.ChangeCar == 7 && money.moneyT < 10000 && !bought7)
        {
            StartCoroutine(notenoughmoney());
        }
    }

    public virtual void OnMouseDown()
    {
        GetInCars();
    }

    /// <summary>
    /// Sets only y, to 0.5 or 10. For cars below 8 this button is at 0.5 and every store button at
    /// 10; for car 8, 9 or 10 not yet owned, this button goes to 10 and only buy_police, buy_pimp
    /// or buy_dragster goes to 0.5; once owned, the layout matches the below-8 case. Values above
    /// 10 leave every object where it was.
    /// </summary>
    public virtual void Update()
    {
        if (change_cars1.ChangeCar < 8)
        {
            float num = 0.5f;
            // transform.position returns a copy, so y is changed on the local Vector3 and the
            // whole vector written back, keeping x and z.
            Vector3 position = base.transform.position;
            float y = position.y = num;
            Vector3 vector=base.transform.position = position;
            int num2 = 10;
            // GameObject.Find searches the scene by name for each store button on every frame.
            position = GameObject.Find("buy_pimp").transform.position;
            float y2 = position.y = num2;
            vector=GameObject.Find("buy_pimp").transform.position = position;
            int num3 = 10;
            position = GameObject.Find("buy_dragster").transform.position;
            float y3 = position.y = num3;
            vector=GameObject.Find("buy_dragster").transform.position = position;
            int num4 = 10;
            position = GameObject.Find("buy_police").transform.position;
            float y4 = position.y = num4;
            vector=GameObject.Find("buy_police").transform.position = position;
        }
        if (change_cars1.ChangeCar == 8)
        {
            // Car 8 not owned: this button is raised and buy_police is lowered to 0.5.
            if (!bought8)
            {
                int num5 = 10;
                Vector3 position2 = base.transform.position;
                float y5 = position2.y = num5;
                Vector3 vector=base.transform.position = position2;
                int num6 = 10;
                position2 = GameObject.Find("buy_pimp").transform.position;
                float y6 = position2.y = num6;
                vector=GameObject.Find("buy_pimp").transform.position = position2;
                int num7 = 10;
                position2 = GameObject.Find("buy_dragster").transform.position;
                float y7 = position2.y = num7;
                vector=GameObject.Find("buy_dragster").transform.position = position2;
                float num8 = 0.5f;
                position2 = GameObject.Find("buy_police").transform.position;
                float y8 = position2.y = num8;
                vector=GameObject.Find("buy_police").transform.position = position2;
            }
            else
            {
                float num9 = 0.5f;
                Vector3 position3 = base.transform.position;
                float y9 = position3.y = num9;
                Vector3 vector=base.transform.position = position3;
                int num10 = 10;
                position3 = GameObject.Find("buy_pimp").transform.position;
                float y10 = position3.y = num10;
                vector=GameObject.Find("buy_pimp").transform.position = position3;
                int num11 = 10;
                position3 = GameObject.Find("buy_dragster").transform.position;
                float y11 = position3.y = num11;
                vector=GameObject.Find("buy_dragster").transform.position = position3;
                int num12 = 10;
                position3 = GameObject.Find("buy_police").transform.position;
                float y12 = position3.y = num12;
                vector=GameObject.Find("buy_police").transform.position = position3;
            }
        }
        if (change_cars1.ChangeCar == 9)
        {
            // Car 9 not owned: this button is raised and buy_pimp is lowered to 0.5.
            if (!bought9)
            {
                int num13 = 10;
                Vector3 position4 = base.transform.position;
                float y13 = position4.y = num13;
                Vector3 vector=base.transform.position = position4;
                float num14 = 0.5f;
                position4 = GameObject.Find("buy_pimp").transform.position;
                float y14 = position4.y = num14;
                vector=GameObject.Find("buy_pimp").transform.position = position4;
                int num15 = 10;
                position4 = GameObject.Find("buy_dragster").transform.position;
                float y15 = position4.y = num15;
                vector=GameObject.Find("buy_dragster").transform.position = position4;
                int num16 = 10;
                position4 = GameObject.Find("buy_police").transform.position;
                float y16 = position4.y = num16;
                vector=GameObject.Find("buy_police").transform.position = position4;
            }
            else
            {
                float num17 = 0.5f;
                Vector3 position5 = base.transform.position;
                float y17 = position5.y = num17;
                Vector3 vector=base.transform.position = position5;
                int num18 = 10;
                position5 = GameObject.Find("buy_pimp").transform.position;
                float y18 = position5.y = num18;
                vector=GameObject.Find("buy_pimp").transform.position = position5;
                int num19 = 10;
                position5 = GameObject.Find("buy_dragster").transform.position;
                float y19 = position5.y = num19;
                vector=GameObject.Find("buy_dragster").transform.position = position5;
                int num20 = 10;
                position5 = GameObject.Find("buy_police").transform.position;
                float y20 = position5.y = num20;
                vector=GameObject.Find("buy_police").transform.position = position5;
            }
        }
        // Any value other than 10 ends the frame here; for values above 10 no branch has moved
        // anything.
        if (change_cars1.ChangeCar != 10)
        {
            return;
        }
        // Car 10 not owned: this button is raised and buy_dragster is lowered to 0.5.
        if (!bought10)
        {
            int num21 = 10;
            Vector3 position6 = base.transform.position;
            float y21 = position6.y = num21;
            Vector3 vector=base.transform.position = position6;
            int num22 = 10;
            position6 = GameObject.Find("buy_pimp").transform.position;
            float y22 = position6.y = num22;
            vector=GameObject.Find("buy_pimp").transform.position = position6;
            float num23 = 0.5f;
            position6 = GameObject.Find("buy_dragster").transform.position;
            float y23 = position6.y = num23;
            vector=GameObject.Find("buy_dragster").transform.position = position6;
            int num24 = 10;
            position6 = GameObject.Find("buy_police").transform.position;
            float y24 = position6.y = num24;
            vector=GameObject.Find("buy_police").transform.position = position6;
            return;
        }
        // Car 10 owned: same layout as the cars below 8.
        float num25 = 0.5f;
        Vector3 position7 = base.transform.position;
        float y25 = position7.y = num25;
        Vector3 vector2=base.transform.position = position7;
        int num26 = 10;
        position7 = GameObject.Find("buy_pimp").transform.position;
        float y26 = position7.y = num26;
        vector2=GameObject.Find("buy_pimp").transform.position = position7;
        int num27 = 10;
        position7 = GameObject.Find("buy_dragster").transform.position;
        float y27 = position7.y = num27;
        vector2=GameObject.Find("buy_dragster").transform.position = position7;
        int num28 = 10;
        position7 = GameObject.Find("buy_police").transform.position;
        float y28 = position7.y = num28;
        vector2=GameObject.Find("buy_police").transform.position = position7;
    }

    public virtual void Main()
    {
    }
}
