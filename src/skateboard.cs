using UnityEngine;

/// <summary>
/// Pickup boost. Touching a "SkateBoard" trigger swaps the cab model for the skateboard model for
/// 10 seconds, with a 0.7 second effect at each swap.
/// </summary>
public class skateboard : MonoBehaviour {
	public GameObject SkateBoardPlayer;
	public GameObject CabPlayer;
	public GameObject magic;
	bool skateboardcarry;
	/// <summary>
	/// Static, so every instance shares one timer. It is reset in Start, at each pickup and when a boost ends.
	/// </summary>
	public static float time=0;
	public AudioSource magicsound;
	public GameObject SkateBoardImage;
	// Use this for initialization
	void Start () {
		time = 0;
	}
	void OnTriggerEnter(Collider other)
	{
		if (other.tag == "SkateBoard") {
			other.gameObject.SetActive (false);
			CabPlayer.SetActive (false);
			magic.SetActive (true);
			magicsound.Play();
			// Turning the image off before turning it on again restarts it if it is already
			// showing.
			if(SkateBoardImage.activeSelf)
			{
				SkateBoardImage.SetActive(false);
			}
			SkateBoardImage.SetActive(true);
			time = 0;
			Invoke ("ActiveSkateboard", 0.7f);
			// Counts skateboard pickups across sessions in PlayerPrefs.
			PlayerPrefs.SetInt("SkateBoard",PlayerPrefs.GetInt("SkateBoard")+1);
			
		}
		
	}
	void ActiveSkateboard()
	{
		magic.SetActive (false);
		skateboardcarry = true;
		SkateBoardPlayer.SetActive (true);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void FixedUpdate()
	{
		if (skateboardcarry) {
			// Inside FixedUpdate, Time.deltaTime returns the fixed step. With a 0.02 s step,
			// reaching 10 takes 500 steps.
			time += Time.deltaTime;
			if (time >= 10) {
				skateboardcarry = false;
				magic.SetActive (true);
				SkateBoardPlayer.SetActive (false);
				magicsound.Play();
				skateboard.time = 0;
				SkateBoardImage.SetActive(false);
				Invoke("magicfalse",0.7f);
			}
		}
	}
	void magicfalse()
	{
		magic.SetActive (false);
		CabPlayer.SetActive (true);
	}
}
