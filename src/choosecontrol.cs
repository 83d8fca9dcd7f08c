/*
 * Pauses play at startup until a control mode is picked, then records the choice in static flags
 * that other code can read. Tilt and Touch each set one flag, clear the other, restore normal time
 * and hide the panel.
 */
using UnityEngine;
using UnityEngine.UI;
public class choosecontrol : MonoBehaviour
{
    public static bool touch;
    public static bool tilt;
    public GameObject choosecontrolpannal;




    // Use this for initialization
    void Start()
    {
        // A very small scale rather than zero keeps time moving slightly while the panel waits.
        Time.timeScale = 0.001f;

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void Tilt()
    {
        tilt = true;
        touch = false;
        Time.timeScale = 1;
        choosecontrolpannal.SetActive(false);

    }


    public void Touch()
    {
        touch = true;
        tilt = false;
        Time.timeScale = 1;
        choosecontrolpannal.SetActive(false);

    }
}
