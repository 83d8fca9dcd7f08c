/*
 * Swaps Select for Buy and its text according to the stored "BuyJasper" flag, and
 * BuyJasperCharachter buys that flag for 5000 coins. Because Update polls PlayerPrefs every frame,
 * the button change follows the purchase automatically.
 */
using UnityEngine;
using UnityEngine.UI;

public class buyjasper : MonoBehaviour
{
    public GameObject Select;
    public GameObject BuyText;
    public GameObject Buy;
    public GameObject buystefanitext;
    public GameObject buystefanibutton;




    public GameObject NotEnoughCoins;


    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // An unset key reads as 0, so the Buy state is shown until a purchase is stored.
        if(PlayerPrefs.GetInt("BuyJasper") == 1)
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
        // These stay hidden on every frame, whether or not the purchase was made.
        buystefanitext.SetActive(false);
        buystefanibutton.SetActive(false);
    }
    public void BuyJasperCharachter()
    {
        // Exactly 5000 coins is enough and leaves 0.
        if(PlayerPrefs.GetInt("coins") >= 5000)
        {
            PlayerPrefs.SetInt("BuyJasper", 1);
            PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") - 5000);
        }
        else
        {
            NotEnoughCoins.SetActive(true);
        }
    }

}
