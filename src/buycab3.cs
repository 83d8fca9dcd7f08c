/*
 * Shows either a Select button or a Buy button with its text, depending on whether the stored
 * "BuyCab3" flag is 1. Update reads PlayerPrefs again every frame, so a purchase made by BuyCab2
 * appears on the next frame. BuyCab2 spends 15 "bottle" to set that flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class buycab3 : MonoBehaviour
{
    public GameObject Select;
    public GameObject  BuyText;
    public GameObject Buy;
    public GameObject buycab2text;
    public GameObject buycab2button;
    public GameObject NotEnoughEnergy;


    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (PlayerPrefs.GetInt("BuyCab3") == 1)
        {
            Select.SetActive(true);

            BuyText.SetActive(false);
            Buy.SetActive(false);

        }
        else
        {
            Select.SetActive(false);
            BuyText.SetActive(true);
            Buy.SetActive(true);
        }
        // These two objects are hidden every frame, whatever the purchase state.
        buycab2text.SetActive(false);
        buycab2button.SetActive(false);

    }
    public void BuyCab2()
    {
        // With exactly 15 bottles the purchase succeeds and leaves 0. With 14, only
        // NotEnoughEnergy is shown and nothing is stored.
        if (PlayerPrefs.GetInt("bottle") >= 15)
        {
            PlayerPrefs.SetInt("BuyCab3", 1);
            PlayerPrefs.SetInt("bottle", PlayerPrefs.GetInt("bottle") - 15);
        }
        else
        {
            NotEnoughEnergy.SetActive(true);
        }
    }
}
