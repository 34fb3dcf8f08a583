/*
 * Moves the object back and forth between its start position and PointB, at speed units per
 * second. Speed defaults to 3.
 */
using System;
using UnityEngine;

[Serializable]
public class PingPong : MonoBehaviour
{
	public Vector3 PointB;
	public bool forward;
	public object InitialPosition;
	public int speed;

	public PingPong()
	{
		speed = 3;
	}

	public virtual void Start()
	{
		forward = true;
		InitialPosition = transform.position;
	}

	public virtual void Update()
	{
		if (forward)
		{
			transform.position = Vector3.MoveTowards(transform.position, PointB, speed * Time.deltaTime);
		}
		if (!forward)
		{
			transform.position = Vector3.MoveTowards(transform.position, (Vector3)InitialPosition, speed * Time.deltaTime);
		}
		// MoveTowards lands exactly on the target once it is within one step, so these exact
		// comparisons are reached and flip the direction.
		if (transform.position == PointB)
		{
			forward = false;
		}
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(transform.position, InitialPosition))
		{
			forward = true;
		}
	}
}
