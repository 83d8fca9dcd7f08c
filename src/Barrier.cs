using UnityEngine;

public class Barrier : MonoBehaviour {
	// Hearts lost this run; heart.cs shows hearts[hurt - 1] again and counts it back down.
	public static int hurt;
	public GameObject[] hearts;
	// Use this for initialization
	void Start () {
		hurt = 0;
	}

	void OnTriggerEnter(Collider other) {
		if (other.tag == "Player") {
			hurt++;
			if (hurt >= 1 && hurt <= hearts.Length) {
				hearts[hurt - 1].SetActive(false);
			}
		}
	}
}
