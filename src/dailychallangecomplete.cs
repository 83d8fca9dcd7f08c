/*
 * When the player enters the trigger, grants a daily reward chosen by Clock.GetDaysPassed, hides
 * the character, disables a component on main and raises the static daily flag. Start clears that
 * flag, so other code reading it sees 1 only after a pickup in this scene.
 */
using UnityEngine;

public class dailychallangecomplete : MonoBehaviour {
	public GameObject thischar;
	public GameObject main;
	/// <summary>
	/// Static, so the value is shared by every instance and is not saved between sessions.
	/// </summary>
	public static int daily =0;
	// Use this for initialization
	void Start () {
		daily =0;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other) {
		if (other.tag == "Player") {

			// Each branch calls GetDaysPassed again. A result of 2 sets "daily3" and adds 1000
			// coins, and 7 gives "daily8" with 4000 coins.
			if(Clock.GetDaysPassed() == 0)
			{
				PlayerPrefs.SetInt ("daily1", 1);
				PlayerPrefs.SetInt ("coins", PlayerPrefs.GetInt ("coins") + 300);
			}

			else if(Clock.GetDaysPassed() == 1)
			{
				PlayerPrefs.SetInt ("daily2", 1);
				PlayerPrefs.SetInt ("coins", PlayerPrefs.GetInt ("coins") + 500);
			}

			else if(Clock.GetDaysPassed() == 2)
			{
				PlayerPrefs.SetInt ("daily3", 1);
				PlayerPrefs.SetInt ("coins", PlayerPrefs.GetInt ("coins") + 1000);
			}

			else if(Clock.GetDaysPassed() == 3)
			{
				PlayerPrefs.SetInt ("daily4", 1);
				PlayerPrefs.SetInt ("coins", PlayerPrefs.GetInt ("coins") + 1500);
			}

			else if(Clock.GetDaysPassed() == 4)
			{
				PlayerPrefs.SetInt ("daily5", 1);
				PlayerPrefs.SetInt ("coins", PlayerPrefs.GetInt ("coins") + 2000);
			}

			else if(Clock.GetDaysPassed() == 5)
			{
				PlayerPrefs.SetInt ("daily6", 1);
				PlayerPrefs.SetInt ("coins", PlayerPrefs.GetInt ("coins") + 2500);
			}

			else if(Clock.GetDaysPassed() == 6)
			{
				PlayerPrefs.SetInt ("daily7", 1);
				PlayerPrefs.SetInt ("coins", PlayerPrefs.GetInt ("coins") + 3000);
			}

			else if(Clock.GetDaysPassed() == 7)
			{
				PlayerPrefs.SetInt ("daily8", 1);
				PlayerPrefs.SetInt ("coins", PlayerPrefs.GetInt ("coins") + 4000);
			}
			else
			{

			}

			// These last steps run even when the day count is outside 0 to 7 and no reward was
			// given.
			thischar.SetActive(false);

			main.GetComponent<activatestartingcgharachter>().enabled = false;

			daily =1;
			
	}
}
}
