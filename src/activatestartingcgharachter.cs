using UnityEngine;

public class activatestartingcgharachter : MonoBehaviour {
	public GameObject[] Players;

	// Update is called once per frame
	void Update () {
		Players[mainmenumanager.charachternum].SetActive(true);
	}
}
