using UnityEngine;

public class ManageMissionSets : MonoBehaviour {
	// Raised when a set is done; showmissionbanner shows the banners and clears it.
	public static int mission;
	// This set's goals for the lifetime "keys" and "SkateBoard" counters, its reward and its flag.
	public int keys;
	public int skateboards;
	public int coins;
	public string missionset = "missionset1";

	// Update is called once per frame
	void Update () {
		if (PlayerPrefs.GetInt("keys") >= keys && PlayerPrefs.GetInt("SkateBoard") >= skateboards && PlayerPrefs.GetInt(missionset) != 1) {
			PlayerPrefs.SetInt(missionset, 1);
			PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") + coins);
			mission = 1;
		}
	}
}
