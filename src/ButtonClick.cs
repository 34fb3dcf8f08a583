/*
 * Turns a click on a tagged menu button into a scene load by build index, or quits for the exit
 * tag.
 */
using UnityEngine;
using System;

[Serializable()]
public class ButtonClick : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		if (gameObject.tag == "PlayButton")
		{
			Application.LoadLevel(2);
		}
		
		if (gameObject.tag == "ExitButton")
		{
			Application.Quit();
		}
		
		if (gameObject.tag == "InfoButton")
		{
			Application.LoadLevel(1);
		}
		
		if(gameObject.tag == "SelectBack")
		{
			Application.LoadLevel(0);
		}
	}

}
