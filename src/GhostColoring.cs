/*
 * Recolors whatever enters this object's trigger volume. The color comes from this object's own
 * tag, not from the tag of the object that entered. The matching color name is also written to the
 * static PlayerMovement.ColorC. Any tag not tested below leaves both unchanged.
 */
using UnityEngine;

public class GhostColoring : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter (Collider collision)
	{
		// Every branch does the same three things: it stores the name, tints the entering object's
		// material, and logs a line.
		if (gameObject.tag == "RedGhost") {
			PlayerMovement.ColorC = "Red";
			collision.gameObject.renderer.material.color = Color.red;
			print ("Collision!!!!!");}
		else if (gameObject.tag == "OrangeGhost") {
			PlayerMovement.ColorC = "Orange";
			// Orange has no built-in Color constant, so it is built as full red plus half green
			// (1, 0.5, 0).
			collision.gameObject.renderer.material.color = new Color(1, 0.5F, 0);
			print ("Collision!!!!!");}
		else if (gameObject.tag == "YellowGhost") {
			PlayerMovement.ColorC = "Yellow";
			collision.gameObject.renderer.material.color = Color.yellow;
				print ("Collision!!!!!");}
		else if (gameObject.tag == "GreenGhost") {
			PlayerMovement.ColorC = "Green";
			collision.gameObject.renderer.material.color = Color.green;
				print ("Collision!!!!!");}
		else if (gameObject.tag == "BlueGhost") {
			PlayerMovement.ColorC = "Blue";
			collision.gameObject.renderer.material.color = Color.blue;
			print ("Collision!!!!!");}
		else if (gameObject.tag == "PurpleGhost") {
			PlayerMovement.ColorC = "Purple";
			// The purple ghost uses Color.magenta.
			collision.gameObject.renderer.material.color = Color.magenta;
			print ("Collision!!!!!");}
		else if (gameObject.tag == "WhiteGhost") {
			PlayerMovement.ColorC = "White";
			collision.gameObject.renderer.material.color = Color.white;
				print ("Collision!!!!!");}
	}
}
