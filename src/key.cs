/*
 * Counts key pickups for this run and overall. Start resets the per-run count, each key collision
 * adds one to both stored counts, and Update copies the per-run count into the UI text every
 * frame.
 */
using UnityEngine;
using UnityEngine.UI;
public class key : MonoBehaviour {
	public Text keys;

	public AudioSource keysound ;
	// Use this for initialization
	void Start () {
		// Only "currentkeys" is reset, so the stored "keys" total carries across runs.
		PlayerPrefs.SetInt("currentkeys",0);
		
	}
	
	// Update is called once per frame
	void Update () {
		keys.text= PlayerPrefs.GetInt("currentkeys").ToString();
		}
	void OnTriggerEnter(Collider other){
		if (other.tag == "key"){
			other.gameObject.SetActive(false);
			
			// The lifetime total and the run count both go up by one per key.
			PlayerPrefs.SetInt("keys",PlayerPrefs.GetInt("keys")+1);

			PlayerPrefs.SetInt("currentkeys",PlayerPrefs.GetInt("currentkeys")+1);

            keysound.Play();

            other.gameObject.SetActive(false);

        }
	}
}
