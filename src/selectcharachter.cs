/*
 * Two-character picker. next and prev toggle between the jasper and girl previews, showing either
 * the select button or an unlock text. Select saves the choice to the PlayerPrefs key "player" and
 * loads LevelSelection; Back returns to MainMenu.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class selectcharachter : MonoBehaviour {
	public GameObject jasper;
	public GameObject girl;
	public GameObject select;
	public GameObject unlocktext;
	// Use this for initialization
	void Start () {
		Time.timeScale = 1;
		AudioListener.volume  =1;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// next and prev have the same body: each swaps which preview is active. Moving to jasper
	/// enables select only if the saved coins are at least 1000, while moving to girl always
	/// enables it.
	/// </summary>
	public void next()
	{
		if(jasper.activeSelf)
		{
			unlocktext.SetActive(false);
			select.SetActive(true);
			jasper.SetActive(false);
			girl.SetActive(true);
		}
		else if(girl.activeSelf)
		{
			// Coins are only compared, never spent. GetInt returns 0 for a missing key, so a new
			// player sees the unlock text.
			if(PlayerPrefs.GetInt("coins")>=1000)
			{
				unlocktext.SetActive(false);
				select.SetActive(true);
			}else{
				unlocktext.SetActive(true);
				select.SetActive(false);
			}
			jasper.SetActive(true);
			girl.SetActive(false);
		}
		else
		{
		}

	}
	public void prev()
	{
		if(jasper.activeSelf)
		{
			unlocktext.SetActive(false);
			select.SetActive(true);
			jasper.SetActive(false);
			girl.SetActive(true);
		}
		else if(girl.activeSelf)
		{
			if(PlayerPrefs.GetInt("coins")>=1000)
			{
				unlocktext.SetActive(false);
				select.SetActive(true);
			}else{
				unlocktext.SetActive(true);
				select.SetActive(false);
			}
			jasper.SetActive(true);
			girl.SetActive(false);
		}
		else
		{
		}
	}
	/// <summary>
	/// jasper is stored as 2 and girl as 1; if neither preview is active, "player" keeps its
	/// earlier value.
	/// </summary>
	public void Select()
	{
		
		if(jasper.activeSelf)
		{
			PlayerPrefs.SetInt("player",2);
		}
		else if(girl.activeSelf)
		{
			PlayerPrefs.SetInt("player",1);
		}
		SceneManager.LoadScene ("LevelSelection");
	}
	public void Back()
	{
		Time.timeScale = 1;
		AudioListener.volume  =1;
		SceneManager.LoadScene ("MainMenu");
	}
}
