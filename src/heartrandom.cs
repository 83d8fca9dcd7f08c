using UnityEngine;

public class heartrandom : MonoBehaviour {


	public GameObject Key;
	// Use this for initialization
	void Start () {
		
		// Range(0,5) returns 0 to 4, so the pickup shows with a 1 in 5 chance.
		int random = Random.Range(0,5);
		
		if(random == 2){
			Key.SetActive(true);
		}
		
	}
	
	// Update is called once per frame
	void Update () {

	}
}
