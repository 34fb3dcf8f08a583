using UnityEngine;
using System;

[Serializable()]
public class CutFallNext : MonoBehaviour
{

	// Use this for initialization
	public virtual void Start()
	{
	}
	
	// Update is called once per frame
	public virtual void Update()
	{
		// Once this object drops below y = -20, cutscene scene 53 loads 3 and scene 62 loads 63.
		// Any other scene does nothing.
		if (transform.position.y < -20)
		{
			if (Application.loadedLevel == 53)
			{
				Application.LoadLevel(3);
			}
		}
		
		
		if (transform.position.y < -20)
		{
			if (Application.loadedLevel == 62)
			{
				Application.LoadLevel(63);
			}
		}
	}

}
