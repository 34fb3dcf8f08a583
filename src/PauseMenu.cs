/*
 * Pauses the game on the P key by setting timeScale to 0. While paused, it draws Exit, Continue,
 * Mute and Restart buttons. Exit loads scene 0 and destroys the objects tagged MusObject. Mute
 * flips AudioListener.pause. Restart reloads the current scene. The static paused flag is shared
 * by every instance and cleared in Start.
 */
using System;
using UnityEngine;

[Serializable]
public class PauseMenu : MonoBehaviour
{
	[NonSerialized]
	public static bool paused;
	public int fontSize;
	public object M_Mute;

	public virtual void Start()
	{
		paused = false;
	}

	public virtual void Update()
	{
		// P only pauses; the game resumes only through a button.
		if (Input.GetKey("p") && paused == false)
		{
			paused = true;
			Time.timeScale = 0;
		}
	}

	public virtual void OnGUI()
	{
		if (paused)
		{
			if (GUI.Button(new Rect(Screen.width / 2 - 500, Screen.height / 2 - 50, 300, 100), "<size=40>Exit</size>"))
			{
				// timeScale persists across scene loads, so it is restored first, or the next
				// scene would start frozen.
				Time.timeScale = 1f;
				Application.LoadLevel(0);
				paused = false;
				foreach (GameObject o in GameObject.FindGameObjectsWithTag("MusObject"))
				{
					Destroy(o);
				}
			}
			// The 300-wide button starts at width/2 - 150, which centres it. Exit sits to its left
			// and Restart to its right.
			if (GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 50, 300, 100), "<size=40>Continue</size>"))
			{
				Time.timeScale = 1f;
				paused = false;
			}
			if (GUI.Button(new Rect(Screen.width / 2 - 75, Screen.height / 2 + 100, 150, 75), "<size=25>Mute</size>"))
			{
				M_Mute = !Boo.Lang.Runtime.RuntimeServices.ToBool(M_Mute);
				AudioListener.pause = Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(M_Mute);
			}
			if (GUI.Button(new Rect(Screen.width / 2 + 200, Screen.height / 2 - 50, 300, 100), "<size=40>Restart</size>"))
			{
				Time.timeScale = 1f;
				Application.LoadLevel(Application.loadedLevel);
				paused = false;
			}
		}
	}
}
