using UnityEngine;
using FluffyUnderware;
using FluffyUnderware.Curvy;
public class speedup : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter(Collider other)
	{
		if (other.tag == "speedup") {
			print ("hahaha");
			// Speed is set to 6, not increased by 6, so repeated hits leave it at 6.
			this.gameObject.GetComponent<SplineWalker> ().Speed = 6;
		}
	}
}
