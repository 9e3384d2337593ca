/*
 * Acts as a back button for a car-selection screen. Each click moves the shared index
 * change_cars1.ChangeCar down by one and plays the menu sound. Every frame, Update clamps the
 * index at zero. For indexes 0 to 10 it then writes that car's figures into the statics
 * car_controller_gear.Speedlvl1Car, garage_text.torque_text and garage_text.armor, so any code
 * reading them sees the values of the selected car. The button's own texture is hidden at index 0
 * and half transparent otherwise, and Start rescales it after Awake has cached its GUIText
 * references.
 */
using System;
using UnityEngine;
[Serializable]
public class change_cars2 : MonoBehaviour
{
    private GUIText statstext;
    private GUIText jump;
    private GUIText carname;
    private GUIText price;
    private GUIText locktext;
    private GUIText gears;
    private GUIText speed;
    private GUIText torque;
    private GUIText control;
    private GUIText control1;
    private GUIText gears1;
    private GUIText torque1;
    private GameObject allgui;
    public Font iPadFont;
    public Material iPadMat;
    public Font iPadFont2;
    public Material iPadMat2;
    /// <summary>
    /// Each lookup uses GameObject.Find, which only finds active objects. If a named object is
    /// absent, Find returns null and reading guiText throws, which stops the rest of Awake.
    /// </summary>
    public virtual void Awake()
    {
        allgui = GameObject.Find("All_gui");
        gears1 = GameObject.Find("Gears").guiText;
        torque1 = GameObject.Find("Torque").guiText;
        control1 = GameObject.Find("Control").guiText;
        gears = GameObject.Find("Gears_text").guiText;
        speed = GameObject.Find("top_speed_text").guiText;
        torque = GameObject.Find("Torque_text").guiText;
        control = GameObject.Find("Weight_text").guiText;
        statstext = GameObject.Find("max_speed").guiText;
        jump = GameObject.Find("jump_in_text").guiText;
        carname = GameObject.Find("name_car").guiText;
        price = GameObject.Find("car_price").guiText;
        locktext = GameObject.Find("lock_text").guiText;
    }
    public virtual void Start()
    {
        // Rescales the inset authored for a 480x320 screen to the current screen; e.g. x=48 gives
        // xRatio=10, so on a 1024-wide screen x becomes 102.4. A zero inset x, y, width or height
        // divides by zero and yields infinity, so the scaled value collapses to 0.
        float xRatio = 480 / guiTexture.pixelInset.x;
        float yRatio = 320 / guiTexture.pixelInset.y;
        float widthRatio = 480 / guiTexture.pixelInset.width;
        float heightRatio = 320 / guiTexture.pixelInset.height;
        guiTexture.pixelInset = new Rect(Screen.width / xRatio, Screen.height / yRatio, Screen.width / widthRatio, Screen.height / heightRatio);
    }
    public virtual void BackCars()
    {
        // ChangeCar is static on change_cars1, so every script that reads it sees this change. At
        // index 0 it drops to -1 for one frame, until Update clamps it back.
        change_cars1.ChangeCar--;
        GameObject.Find("menu_sound").audio.Play();
    }
    public virtual void OnMouseDown()
    {
        // Clicks on the button's GUITexture arrive here, and the sound plays even when the index
        // is already 0.
        BackCars();
    }
    public virtual void Update()
    {
        // Clamping happens here rather than in BackCars. For example, ChangeCar = -1 after a click
        // at 0 becomes 0 on the next frame, before the table below is applied.
        if (change_cars1.ChangeCar < 0)
        {
            change_cars1.ChangeCar = 0;
        }
        // Each branch overwrites the shared stats on every frame, so a value set elsewhere is
        // replaced while this object is active. At index 0, alpha 0 hides the button. For example,
        // index 3 writes Speedlvl1Car 10, torque_text 750 and armor 30. An index above 10 matches
        // no branch and leaves the last written values in place.
        if (change_cars1.ChangeCar == 0)
        {
            Color color = guiTexture.color;
            color.a = 0;
            guiTexture.color = color;
            car_controller_gear.Speedlvl1Car = 0;
            garage_text.torque_text = 500;
            garage_text.armor = 50;
        }
        if (change_cars1.ChangeCar == 1)
        {
            Color color = guiTexture.color;
            color.a = 0.5f;
            guiTexture.color = color;
            car_controller_gear.Speedlvl1Car = 0;
            garage_text.torque_text = 625;
            garage_text.armor = 40;
        }
        if (change_cars1.ChangeCar == 2)
        {
            Color color = guiTexture.color;
            color.a = 0.5f;
            guiTexture.color = color;
            car_controller_gear.Speedlvl1Car = 10;
            garage_text.torque_text = 625;
            garage_text.armor = 40;
        }
        if (change_cars1.ChangeCar == 3)
        {
            Color color = guiTexture.color;
            color.a = 0.5f;
            guiTexture.color = color;
            car_controller_gear.Speedlvl1Car = 10;
            garage_text.torque_text = 750;
            garage_text.armor = 30;
        }
        if (change_cars1.ChangeCar == 4)
        {
            Color color = guiTexture.color;
            color.a = 0.5f;
            guiTexture.color = color;
            car_controller_gear.Speedlvl1Car = 20;
            garage_text.torque_text = 750;
            garage_text.armor = 30;
        }
        if (change_cars1.ChangeCar == 5)
        {
            Color color = guiTexture.color;
            color.a = 0.5f;
            guiTexture.color = color;
            car_controller_gear.Speedlvl1Car = 20;
            garage_text.torque_text = 825;
            garage_text.armor = 20;
        }
        if (change_cars1.ChangeCar == 6)
        {
            Color color = guiTexture.color;
            color.a = 0.5f;
            guiTexture.color = color;
            car_controller_gear.Speedlvl1Car = 30;
            garage_text.torque_text = 825;
            garage_text.armor = 20;
        }
        if (change_cars1.ChangeCar == 7)
        {
            Color color = guiTexture.color;
            color.a = 0.5f;
            guiTexture.color = color;
            car_controller_gear.Speedlvl1Car = 30;
            garage_text.torque_text = 950;
            garage_text.armor = 10;
        }
        if (change_cars1.ChangeCar == 8)
        {
            Color color = guiTexture.color;
            color.a = 0.5f;
            guiTexture.color = color;
            car_controller_gear.Speedlvl1Car = 40;
            garage_text.torque_text = 1075;
            garage_text.armor = 10;
        }
        if (change_cars1.ChangeCar == 9)
        {
            Color color = guiTexture.color;
            color.a = 0.5f;
            guiTexture.color = color;
            car_controller_gear.Speedlvl1Car = 40;
            garage_text.torque_text = 1125;
            garage_text.armor = 10;
        }
        if (change_cars1.ChangeCar == 10)
        {
            Color color = guiTexture.color;
            color.a = 0.5f;
            guiTexture.color = color;
            // Index 10 is the top of the table, with the largest torque (1500) and the smallest
            // armor (5).
            car_controller_gear.Speedlvl1Car = 60;
            garage_text.torque_text = 1500;
            garage_text.armor = 5;
        }
    }
    public virtual void Main()
    {
    }
}
