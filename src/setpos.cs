using UnityEngine;

public class setpos : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Adds torque about this object's own forward axis on every rendered frame. It needs a
		// Rigidbody on the same object.
		this.gameObject.GetComponent<Rigidbody>().AddTorque(transform.forward * 5.0f);
	}
}
