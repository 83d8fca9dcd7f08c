using UnityEngine;
using UnityEngine.UI;

public class lockmanager : MonoBehaviour {
	public Button[] buttons;
	
	public GameObject[] locks;
	// Use this for initialization
	void Start () {
		
		// Starts at 1, so entry 0 is never touched here. Unlocks 1 through "unlockstatus", and the
		// arrays need more entries than that value.
		for (int i = 1; i <= PlayerPrefs.GetInt("unlockstatus"); i++) {
			buttons[i].interactable =true;
			locks[i].SetActive(false);
			
		}
		
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
