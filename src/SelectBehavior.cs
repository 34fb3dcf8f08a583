using System;
using UnityEngine;

[Serializable]
public class SelectBehavior : MonoBehaviour
{
	[NonSerialized]
	public static int selectpos;
	public object InitialPosition;

	public virtual void Start()
	{
		// selectpos is shared by every instance, and each one resets it to 1 on Start.
		selectpos = 1;
		InitialPosition = transform.position;
	}

	public virtual void Update()
	{
		if (selectpos == 5 && gameObject.tag == "SelectUp")
		{
			transform.position = (Vector3)InitialPosition;
			transform.Translate(new Vector3(10, 0, 0));
		}
		else
		{
			transform.position = (Vector3)InitialPosition;
		}
		// Translating after the reset keeps each offset at 10 units from InitialPosition rather
		// than adding up each frame; this else leaves SelectUp to the block above.
		if (selectpos == 1 && gameObject.tag == "SelectDown")
		{
			transform.Translate(new Vector3(10, 0, 0));
		}
		else if (gameObject.tag != "SelectUp")
		{
			transform.position = (Vector3)InitialPosition;
		}
	}

	public virtual void OnMouseDown()
	{
		if (gameObject.tag == "SelectUp")
		{
			selectpos++;
		}
		else if (gameObject.tag == "SelectDown")
		{
			selectpos--;
		}
	}
}
