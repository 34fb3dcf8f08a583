using UnityEngine;
using System;

[Serializable()]
public class BeastMovement : MonoBehaviour
{

	/// <summary>
	/// Static, so all instances share one speed value.
	/// </summary>
	[NonSerialized]
	public static int  speed = 1;

	// Use this for initialization
	public virtual void Start()
	{
	}
	
	// Update is called once per frame
	public virtual void Update()
	{
		// Moves along local +X at speed units per second only while a raycast up to 5 units ahead
		// hits a collider.
		Vector3 fwd = transform.TransformDirection(new Vector3(1,0,0));
		if (Physics.Raycast(transform.position, fwd, 5)){
			transform.Translate(new Vector3(1,0,0) * Time.deltaTime * speed);
		}
		
	}
	
	
}
