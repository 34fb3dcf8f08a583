using UnityEngine;

public class JumpUp : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Lifts the object 0.1 units once, when it spawns, along its own up axis.
		transform.Translate (new Vector3(0F, 0.1F, 0F));
	}
}
