/*
 * Sets this object's material alpha every frame: 0.1 while Show is true, 1 otherwise.
 */
using UnityEngine;

public class LampFader : MonoBehaviour {

	/// <summary>
	/// This class only ever sets Show to true, on contact with a "Lamp" object; nothing here sets
	/// it back.
	/// </summary>
	public bool Show;

	// Update is called once per frame
	void Update () {
		if (Show == true) {
			Color newColor = renderer.material.color;
			newColor.a = 0.1f;
			renderer.material.color = newColor;
		} else {
			Color newColor = renderer.material.color;
			newColor.a = 1;
			renderer.material.color = newColor;
		}
	}


	void OnCollisionStay (Collision collision) {
		if (collision.gameObject.tag == "Lamp")
			Show = true;
	}
}
