/*
 * Places the camera at one of five fixed heights, 5 units apart, chosen by the shared
 * SelectBehavior.selectpos. For example, a value of 3 gives y 10.3. Other values leave the camera
 * where it is.
 */
using System;
using UnityEngine;

[Serializable]
public class SelectCamera : MonoBehaviour
{
	public virtual void Update()
	{
		if (SelectBehavior.selectpos == 1)
		{
			transform.position = new Vector3(7, 0.3f, -5.5f);
		}
		else if (SelectBehavior.selectpos == 2)
		{
			transform.position = new Vector3(7, 5.3f, -5.5f);
		}
		else if (SelectBehavior.selectpos == 3)
		{
			transform.position = new Vector3(7, 10.3f, -5.5f);
		}
		else if (SelectBehavior.selectpos == 4)
		{
			transform.position = new Vector3(7, 15.3f, -5.5f);
		}
		else if (SelectBehavior.selectpos == 5)
		{
			transform.position = new Vector3(7, 20.3f, -5.5f);
		}
	}
}
