/*
 * Polls two static flags each frame. When dailychallangecomplete.daily or
 * ManageMissionSets.mission equals 1, it shows the matching banner and clears the flag so it fires
 * once. After 2 seconds the reward banner replaces it for another 2 seconds.
 */
using UnityEngine;

public class showmissionbanner : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(dailychallangecomplete.daily==1)
		{
			DailyBanner.SetActive(true);
			dailychallangecomplete.daily=0;
			Invoke("ShowReward",2);

		}
		if(ManageMissionSets.mission==1)
		{
			Mission.SetActive(true);
			ManageMissionSets.mission=0;
			Invoke("ShowReward",2);
			
		}
	}
	void ShowReward()
	{
		rewardbanner.SetActive(true);
		Mission.SetActive(false);
		DailyBanner.SetActive(false);
		Invoke("falsereward",2);
	}
	void falsereward()
	{
		rewardbanner.SetActive(false);
	}
	public GameObject DailyBanner;
	public GameObject Mission;
	public GameObject rewardbanner;
}
