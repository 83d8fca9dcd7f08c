using UnityEngine;
using FluffyUnderware;
using FluffyUnderware.Curvy;
namespace FluffyUnderware.Curvy{
public class repeatspline : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Calls Initialize on the player's FollowSpline when it enters. The object tagged Player must
	/// carry that component.
	/// </summary>
	void OnTriggerEnter (Collider other) {
		if (other.tag == "Player") {
			other.gameObject.GetComponent<FollowSpline> ().Initialize ();
		}
	}
}
}
