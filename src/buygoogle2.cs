/*
 * Shows Select once "BuyGoogle2" is stored as 1, otherwise Buy and its text. BuyGoogle2 charges 20
 * "bottle" to set that flag, and Update picks up the change on the next frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class buygoogle2 : MonoBehaviour
{
    public GameObject Select;
    public GameObject BuyText;
    public GameObject Buy;
    public GameObject NotEnoughEnergy;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (PlayerPrefs.GetInt("BuyGoogle2") == 1)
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

    }
    public void BuyGoogle2()
    {
        // At 20 bottles the purchase succeeds and leaves 0. Below 20, only NotEnoughEnergy is
        // shown.
        if (PlayerPrefs.GetInt("bottle") >= 20)
        {
            PlayerPrefs.SetInt("BuyGoogle2", 1);
            PlayerPrefs.SetInt("bottle", PlayerPrefs.GetInt("bottle") - 20);
        }
        else
        {
            NotEnoughEnergy.SetActive(true);
        }
    }
}
