using UnityEngine;

public class keyrandom2 : MonoBehaviour {


	public GameObject heart;
	// Use this for initialization
	void Start () {
		
		// Range(0,5) gives 0 to 4, so the heart shows with a 1 in 5 chance.
		int random = Random.Range(0,5);
		
		if(random == 2){
			heart.SetActive(true);
		}
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
