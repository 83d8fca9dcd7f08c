using UnityEngine;

public class charachtertrigger : MonoBehaviour
{
    public int i;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnTriggerEnter(Collider other)
    {


        if (other.tag == "Player")
        {
            // Stores i + 1, so i = 0 saves 1; the latest trigger overwrites any earlier value.
            PlayerPrefs.SetInt("unlockletters2", i + 1);
            gameObject.SetActive(false);


        }

    }

}
