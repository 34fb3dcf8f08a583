/*
 * Moves the camera rig each frame from the keyboard axes, from the mouse resting near a screen
 * edge, and from the scroll wheel. The scroll wheel zooms the orthographic camera on the object
 * named "Eye".
 */
using System;
using UnityEngine;

[Serializable]
public class CameraController : MonoBehaviour
{
	public virtual void Update()
	{
		var x = Input.GetAxis("Horizontal");
		var z = Input.GetAxis("Vertical");
		var fastX = 2 * Input.GetAxis("Horizontal");
		var fastZ = 2 * Input.GetAxis("Vertical");
		if (Input.GetKey(KeyCode.LeftShift))
		{
			// The axes are mixed onto the rig's diagonals, and the move is in local space. For
			// example, Vertical alone at 1 gives (1, 0, 1), and Horizontal alone gives (1, 0, -1).
			// Shift doubles both.
			transform.Translate(fastX + fastZ, 0, fastZ - fastX);
		}
		else
		{
			transform.Translate(x + z, 0, z - x);
		}
		var mouseX = Input.mousePosition.x;
		var mouseY = Input.mousePosition.y;
		int offset = 5; //influences the screen position when the mouse is moved near the screen boundaries
		// The edge band is 5 pixels wide. Corners trigger two of these moves.
		if (mouseX < offset)
		{
			transform.Translate(-1, 0, 1);
		}
		if (mouseX >= Screen.width - offset)
		{
			transform.Translate(1, 0, -1);
		}
		if (mouseY < offset)
		{
			transform.Translate(-1, 0, -1);
		}
		if (mouseY >= Screen.height - offset)
		{
			transform.Translate(1, 0, 1);
		}
		var Eye = GameObject.Find("Eye");
		// Zoom changes in steps of 4. The bound is checked before the step, so size can end below
		// 4 (6 to 2) or above 80 (78 to 82).
		if (Input.GetAxis("Mouse ScrollWheel") > 0 && Eye.GetComponent<Camera>().orthographicSize > 4)
		{
			Eye.camera.orthographicSize = Eye.camera.orthographicSize - 4;
		}
		if (Input.GetAxis("Mouse ScrollWheel") < 0 && Eye.GetComponent<Camera>().orthographicSize < 80)
		{
			Eye.camera.orthographicSize = Eye.camera.orthographicSize + 4;
		}
		if (Input.GetKeyDown(KeyCode.Mouse2))
		{
			// A middle mouse click resets the zoom to 50.
			Eye.camera.orthographicSize = 50;
		}
	}
}
