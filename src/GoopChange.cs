/*
 * Turns a goop object into a SolidGoop prefab. When it touches a "Purify" object, both objects are
 * removed at once; when it touches existing solid goop, the change happens after a delay.
 */
using UnityEngine;
using System.Collections;

public class GoopChange : MonoBehaviour {

	public GameObject SolidGoop;
	bool hardening;

	/// <summary>
	/// Unity runs this collision message as a coroutine, so the yield below delays the hardening
	/// without blocking the frame.
	/// </summary>
	IEnumerator OnCollisionEnter(Collision collision) {
		if (collision.gameObject.tag == "Purify") { 
			Instantiate(SolidGoop, transform.position, transform.rotation);
			Destroy(collision.gameObject);
			Destroy(gameObject); 
		}

		if (collision.gameObject.tag == "SolidGoop" && !hardening) {
			// Goop touching solid goop hardens one second after the first contact, once.
			hardening = true;
			yield return new WaitForSeconds (1);
			Instantiate (SolidGoop, transform.position, transform.rotation); 
			Destroy (gameObject);
		}
	}
}
