using UnityEngine;
using System;

[Serializable()]
public class CutsceneDestroy : MonoBehaviour
{

	// Use this for initialization
	public virtual void Start()
	{
	}
	
	// Update is called once per frame
	public virtual void Update()
	{
		// Checked every frame: this object is destroyed as soon as CutsceneDialogue.DestroyNow
		// becomes true.
		if (CutsceneDialogue.DestroyNow)
		{
			Destroy(gameObject);
		}

	}

}
