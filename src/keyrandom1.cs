using UnityEngine;

public class keyrandom1 : MonoBehaviour {


	public GameObject Key;
	// Use this for initialization
	void Start () {
		
		// Range(0,5) gives 0 to 4; the key appears only when the result is 2, a 1 in 5 chance.
		int random = Random.Range(0,5);
		print(random);
		if(random == 2){
			Key.SetActive(true);
		}
		
	}
	
	// Update is called once per frame
	void Update () {
	}
}
