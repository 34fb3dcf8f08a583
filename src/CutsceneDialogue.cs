/*
 * Runs the talking cutscenes: each press of space advances a shared line counter, OnGUI draws the
 * speech box and speaker portrait for the current scene index and counter value, and Update turns
 * the end of a conversation into a scene load. In scenes 54 to 60 a conversation ends after four
 * lines; the scene index picks a color name in MetColor, and that name picks the gameplay scene to
 * load. Scene 61 moves to scene 62 after one press. Scenes 53 and 62 instead keep showing their
 * last line and raise the static DestroyNow flag. TalkNum and DestroyNow are static, so one
 * instance's Start resets them for every instance.
 */
using UnityEngine;

public class CutsceneDialogue : MonoBehaviour {

	/// <summary>
	/// Number of the dialogue line being shown, starting at 1. Update is the only place in this
	/// class that raises it, by one on each space press. OnGUI only reads it.
	/// </summary>
	public static int TalkNum;
	/// <summary>
	/// Portraits drawn beside each line, set in the Inspector; TexBoss is drawn for the villain's
	/// lines in scenes 53 and 62.
	/// </summary>
	public Texture TexRed;
	public Texture TexOrange;
	public Texture TexYellow;
	public Texture TexGreen;
	public Texture TexBlue;
	public Texture TexPurple;
	public Texture TexWhite;
	public Texture TexBlack;
	public Texture TexBoss;

	/// <summary>
	/// Raised when the last line of scene 53 or scene 62 is drawn; this class never reads it, and
	/// only Start lowers it again.
	/// </summary>
	public static bool DestroyNow;

	/// <summary>
	/// Stays "None" until a scene from 54 to 60 finishes its dialogue; once set, the checks at the
	/// end of Update load the matching level.
	/// </summary>
	public string MetColor = "None";

	// Use this for initialization
	void Start ()
	{
		TalkNum = 1;
		DestroyNow = false;
	}
	
	// Update is called once per frame
	void Update ()
	{
		// The press is counted before the end checks run, so the press that takes TalkNum from 4
		// to 5 ends the conversation in the same frame. The fourth line is never drawn with
		// TalkNum at 5.
		if (Input.GetKeyDown ("space"))
			TalkNum ++;
		// Example for scene 54: TalkNum goes 1, 2, 3, 4, and the fourth press makes it 5. MetColor
		// becomes "Orange" and the check below loads level 5. The following six checks do the same
		// for scenes 55 to 60.
		if (TalkNum > 4 && Application.loadedLevel == 54)
			MetColor = "Orange"; 
		if (TalkNum > 4 && Application.loadedLevel == 55)
			MetColor = "Yellow";
		if (TalkNum > 4 && Application.loadedLevel == 56)
			MetColor = "Green";
		if (TalkNum > 4 && Application.loadedLevel == 57)
			MetColor = "Blue";
		if (TalkNum > 4 && Application.loadedLevel == 58)
			MetColor = "Purple";
		if (TalkNum > 4 && Application.loadedLevel == 59)
			MetColor = "White";
		if (TalkNum > 4 && Application.loadedLevel == 60)
			MetColor = "Black";
		// Scene 61 shows only one text box, so a single press (TalkNum 2) moves on to scene 62.
		if (TalkNum > 1 && Application.loadedLevel == 61)
			Application.LoadLevel (62);			 


		// These checks run every frame, not only on the frame MetColor changes, so a load is
		// requested again on each frame for as long as this object stays alive.
		if (MetColor == "Orange")
			Application.LoadLevel(5);
		if (MetColor == "Yellow")
			Application.LoadLevel(7);
		if (MetColor == "Green")
			Application.LoadLevel(9);
		if (MetColor == "Blue")
			Application.LoadLevel(10);
		if (MetColor == "Purple")
			Application.LoadLevel(17);
		if (MetColor == "White")
			Application.LoadLevel(23);
		if (MetColor == "Black")
			Application.LoadLevel (27);

	}

	/// <summary>
	/// Draws one speech box and one portrait per frame, chosen first by scene index and then by
	/// TalkNum. Lines for the right-hand speaker sit against the right edge of the screen, and
	/// lines for the left-hand speaker sit against the left edge.
	/// </summary>
	void OnGUI ()
	{
		//To continue
		GUI.skin.label.fontSize = 15;
		// Color and label size are set here so every box below is drawn the same way; the hint box
		// at the top-left is drawn in every scene.
		GUI.color = Color.white;
		GUI.Box (new Rect (0, 0, 200, 100), "<size=20>[Press Space]</size>");
		//first time meeting red 
		if (Application.loadedLevel == 53)
			if (TalkNum == 1) {
				// Right-side layout: the 550-wide box runs from Screen.width - 730 to Screen.width
				// - 180, leaving a 10-pixel gap before the 160-pixel portrait at Screen.width -
				// 170. The box top at Screen.height - 110 plus its height of 100 ends at
				// Screen.height - 10, the same bottom edge as the portrait.
				GUI.Box (new Rect (Screen.width - 730, Screen.height - 110, 550, 100), "<size=30>Alright. I'm here to stop you, \nShadicube!</size>");
				GUI.DrawTexture (new Rect (Screen.width - 170, Screen.height - 170, 160, 160), TexRed, ScaleMode.ScaleToFit);
			} else if (TalkNum == 2) {
				// Left-side layout mirrors the right: the portrait covers x 10 to 170 and the box
				// starts at x 180.
				GUI.Box (new Rect (180, Screen.height - 110, 550, 100), "<size=25>Mwahaha, you must be\n joking if you think you \ncould vanquish me alone!</size>");
				GUI.DrawTexture (new Rect (10, Screen.height - 170, 160, 160), TexBoss, ScaleMode.ScaleToFit); 
			} else if (TalkNum == 3) {
				GUI.Box (new Rect (180, Screen.height - 110, 550, 100), "<size=25>Now leave me be! \n You're wasting my time!</size>");
				GUI.DrawTexture (new Rect (10, Screen.height - 170, 160, 160), TexBoss, ScaleMode.ScaleToFit); 
			} else if (TalkNum > 3) {
				// The last branch tests "greater than 3" rather than "equal to 4". Scene 53 has no
				// end check in Update, so this line stays on screen for every further press.
				GUI.Box (new Rect (Screen.width - 730, Screen.height - 110, 550, 100), "<size=30>Nooooooooo!</size>");
				GUI.DrawTexture (new Rect (Screen.width - 170, Screen.height - 170, 160, 160), TexRed, ScaleMode.ScaleToFit);
				// Raised on every frame this last line is drawn, not just once.
				DestroyNow = true;
			}
		//first time meeting orange
		if (Application.loadedLevel == 54) {
			// Scenes 54 to 60 use separate tests for the values 1 to 4 only. When TalkNum reaches
			// 5, nothing here is drawn, and Update has already requested the next level in that
			// frame.
			if (TalkNum == 1) {
				GUI.Box (new Rect (180, Screen.height - 110, 550, 100), "<size=30>Hey! I could really \nuse your help.</size>");
				GUI.DrawTexture (new Rect (10, Screen.height - 170, 160, 160), TexRed, ScaleMode.ScaleToFit);
			}
			if (TalkNum == 2) {
				GUI.Box (new Rect (Screen.width - 730, Screen.height - 110, 550, 100), "<size=30>Wait, are you going after \nShadicube too?</size>");
				GUI.DrawTexture (new Rect (Screen.width - 170, Screen.height - 170, 160, 160), TexOrange, ScaleMode.ScaleToFit);
			}
			if (TalkNum == 3) {
				GUI.Box (new Rect (180, Screen.height - 110, 550, 100), "<size=30>Exactly! So you'll help?</size>");
				GUI.DrawTexture (new Rect (10, Screen.height - 170, 160, 160), TexRed, ScaleMode.ScaleToFit);
			}
			if (TalkNum == 4) {
				GUI.Box (new Rect (Screen.width - 730, Screen.height - 110, 550, 100), "<size=30>You betcha. We are probably\n going to need others.</size>");
				GUI.DrawTexture (new Rect (Screen.width - 170, Screen.height - 170, 160, 160), TexOrange, ScaleMode.ScaleToFit);
			}
		}
		//first time meeting yellow 
		if (Application.loadedLevel == 55) {
			if (TalkNum == 1) {
				GUI.Box (new Rect (180, Screen.height - 110, 550, 100), "<size=25>Hey there. How about you\n join us in order to\n defeat Shadicube?</size>");
				GUI.DrawTexture (new Rect (10, Screen.height - 170, 160, 160), TexRed, ScaleMode.ScaleToFit);
			}
			if (TalkNum == 2) {
				GUI.Box (new Rect (180, Screen.height - 110, 550, 100), "<size=25>Please? You know, teamwork\n leads heroes to even \n greater heights!</size>");
				GUI.DrawTexture (new Rect (10, Screen.height - 170, 160, 160), TexOrange, ScaleMode.ScaleToFit);
			}
			if (TalkNum == 3) {
				GUI.Box (new Rect (Screen.width - 730, Screen.height - 110, 550, 100), "<size=30>Hey, you're right.\n Let's do this!</size>");
				GUI.DrawTexture (new Rect (Screen.width - 170, Screen.height - 170, 160, 160), TexYellow, ScaleMode.ScaleToFit);
			}
			if (TalkNum == 4) {
				GUI.Box (new Rect (180, Screen.height - 110, 550, 100), "<size=30>Awesome. Let's get\n a move on.</size>");
				GUI.DrawTexture (new Rect (10, Screen.height - 170, 160, 160), TexRed, ScaleMode.ScaleToFit);
			}
		}
		if (Application.loadedLevel == 56) {
			if (TalkNum == 1) {
				GUI.Box (new Rect (180, Screen.height - 110, 550, 100), "<size=25>Oh hey, Green. Think \n you could help us\n take down Shadicube?</size>");
				GUI.DrawTexture (new Rect (10, Screen.height - 170, 160, 160), TexRed, ScaleMode.ScaleToFit);
			}
			if (TalkNum == 2) {
				GUI.Box (new Rect (Screen.width - 730, Screen.height - 110, 550, 100), "<size=30>Of course! That guy\n scares me! Let's get 'em.</size>");
				GUI.DrawTexture (new Rect (Screen.width - 170, Screen.height - 170, 160, 160), TexGreen, ScaleMode.ScaleToFit);
			}
			if (TalkNum == 3) {
				GUI.Box (new Rect (180, Screen.height - 110, 550, 100), "<size=30>Sweet. You'll be a \ngreat addition.</size>");
				GUI.DrawTexture (new Rect (10, Screen.height - 170, 160, 160), TexYellow, ScaleMode.ScaleToFit);
			}
			if (TalkNum == 4) {
				GUI.Box (new Rect (180, Screen.height - 110, 550, 100), "<size=25>Wow, our team is \n actually growing. We \n could do this!</size>");
				GUI.DrawTexture (new Rect (10, Screen.height - 170, 160, 160), TexOrange, ScaleMode.ScaleToFit);
			}
		}
		if (Application.loadedLevel == 57) {
			if (TalkNum == 1) {
				GUI.Box (new Rect (180, Screen.height - 110, 550, 100), "<size=25>Alright, Blue. Wanna \n join us in the \n fight against Shadicube?</size>");
				GUI.DrawTexture (new Rect (10, Screen.height - 170, 160, 160), TexGreen, ScaleMode.ScaleToFit);
			}
			if (TalkNum == 2) {
				GUI.Box (new Rect (180, Screen.height - 110, 550, 100), "<size=25>With teamwork, we can \n do anything. I know we can!</size>");
				GUI.DrawTexture (new Rect (10, Screen.height - 170, 160, 160), TexRed, ScaleMode.ScaleToFit);
			}
			if (TalkNum == 3) {
				GUI.Box (new Rect (Screen.width - 730, Screen.height - 110, 550, 100), "<size=25>Sounds like I could \n be of use. I'm in.</size>");
				GUI.DrawTexture (new Rect (Screen.width - 170, Screen.height - 170, 160, 160), TexBlue, ScaleMode.ScaleToFit);
			}
			if (TalkNum == 4) {
				GUI.Box (new Rect (180, Screen.height - 110, 550, 100), "<size=25>Yes! Let's keep going! \n It's getting tougher though.</size>");
				GUI.DrawTexture (new Rect (10, Screen.height - 170, 160, 160), TexYellow, ScaleMode.ScaleToFit);
			}
		}
		if (Application.loadedLevel == 58) {
			if (TalkNum == 1) {
				GUI.Box (new Rect (180, Screen.height - 110, 550, 100), "<size=25>Hey there. How does \n Shadicube's demise sound?</size>");
				GUI.DrawTexture (new Rect (10, Screen.height - 170, 160, 160), TexRed, ScaleMode.ScaleToFit);
			}
			if (TalkNum == 2) {
				GUI.Box (new Rect (180, Screen.height - 110, 550, 100), "<size=25>We could use all \n the help we can \n get!</size>");
				GUI.DrawTexture (new Rect (10, Screen.height - 170, 160, 160), TexBlue, ScaleMode.ScaleToFit);
			}
			if (TalkNum == 3) {
				GUI.Box (new Rect (Screen.width - 730, Screen.height - 110, 550, 100), "<size=25>Yeah, let's do \nthis! He won't stand \na chance.</size>");
				GUI.DrawTexture (new Rect (Screen.width - 170, Screen.height - 170, 160, 160), TexPurple, ScaleMode.ScaleToFit);
			}
			if (TalkNum == 4) {
				GUI.Box (new Rect (180, Screen.height - 110, 550, 100), "<size=30>Radical. We gotta \nkeep going!</size>");
				GUI.DrawTexture (new Rect (10, Screen.height - 170, 160, 160), TexOrange, ScaleMode.ScaleToFit);
			}
		}
		if (Application.loadedLevel == 59) {
			if (TalkNum == 1) {
				GUI.Box (new Rect (180, Screen.height - 110, 550, 100), "<size=25>Care to join us \nin order to-</size>");
				GUI.DrawTexture (new Rect (10, Screen.height - 170, 160, 160), TexGreen, ScaleMode.ScaleToFit);
			}
			if (TalkNum == 2) {
				GUI.Box (new Rect (Screen.width - 730, Screen.height - 110, 550, 100), "<size=30>I'm in. I've been \nbored lately!</size>");
				GUI.DrawTexture (new Rect (Screen.width - 170, Screen.height - 170, 160, 160), TexWhite, ScaleMode.ScaleToFit);
			}
			if (TalkNum == 3) {
				GUI.Box (new Rect (180, Screen.height - 110, 550, 100), "<size=30>Well I guess I \n can't blame you!</size>");
				GUI.DrawTexture (new Rect (10, Screen.height - 170, 160, 160), TexYellow, ScaleMode.ScaleToFit);
			}
			if (TalkNum == 4) {
				GUI.Box (new Rect (180, Screen.height - 110, 550, 100), "<size=25>Let's keep going.\n We have to vanquish \nShadicube!</size>");
				GUI.DrawTexture (new Rect (10, Screen.height - 170, 160, 160), TexRed, ScaleMode.ScaleToFit);
			}
		}
		if (Application.loadedLevel == 60) {
			if (TalkNum == 1) {
				GUI.Box (new Rect (180, Screen.height - 110, 550, 100), "<size=25>Hi! Wanna be \nour final heroicube?</size>");
				GUI.DrawTexture (new Rect (10, Screen.height - 170, 160, 160), TexRed, ScaleMode.ScaleToFit);
			}
			if (TalkNum == 2) {
				GUI.Box (new Rect (Screen.width - 730, Screen.height - 110, 550, 100), "<size=30>Going after Shadicube? \nThen let's do this!</size>");
				GUI.DrawTexture (new Rect (Screen.width - 170, Screen.height - 170, 160, 160), TexBlack, ScaleMode.ScaleToFit);
			}
			if (TalkNum == 3) {
				GUI.Box (new Rect (180, Screen.height - 110, 550, 100), "<size=30>Alright! I think we \n can take him on now.</size>");
				GUI.DrawTexture (new Rect (10, Screen.height - 170, 160, 160), TexPurple, ScaleMode.ScaleToFit);
			}
			if (TalkNum == 4) {
				GUI.Box (new Rect (180, Screen.height - 110, 550, 100), "<size=30>We are nearing \n his region. Come on!</size>");
				GUI.DrawTexture (new Rect (10, Screen.height - 170, 160, 160), TexBlue, ScaleMode.ScaleToFit);
			}
		}
		// Scene 61 shows one fixed block of text with no portrait and does not depend on TalkNum;
		// Update moves on to scene 62 after one press.
		if (Application.loadedLevel == 61)
			GUI.Box (new Rect (Screen.width - 565, 110, 455, 450), "<size=25>A hero. What is a hero? \n \n I think that alone, a \n hero may not be able \n to conquer enemies like \n Shadicube. \n \n But together, heroes are able \n to accomplish what seemed \n impossible. No matter the \n reason, heroes are there for \n each other! \n \n That's a hero.</size>");
		if (Application.loadedLevel == 62)
			if (TalkNum == 1) {
				// Scene 62 has no end check in Update. As in scene 53, its else-if chain ends with
				// a branch that stays on screen once TalkNum is past 4.
				GUI.Box (new Rect (Screen.width - 730, Screen.height - 110, 550, 100), "<size=30>Hahah, I'm back and \n I've brought some friends.</size>");
				GUI.DrawTexture (new Rect (Screen.width - 170, Screen.height - 170, 160, 160), TexRed, ScaleMode.ScaleToFit);
			} else if (TalkNum == 2) {
				GUI.Box (new Rect (180, Screen.height - 110, 550, 100), "<size=25>Uh oh. I have a bad \nfeeling about this.</size>");
				GUI.DrawTexture (new Rect (10, Screen.height - 170, 160, 160), TexBoss, ScaleMode.ScaleToFit);
			} else if (TalkNum == 3) {
				GUI.Box (new Rect (Screen.width - 730, Screen.height - 110, 550, 100), "<size=25>Today, your shadows will no\n longer corrupt this world.</size>");
				GUI.DrawTexture (new Rect (Screen.width - 170, Screen.height - 170, 160, 160), TexOrange, ScaleMode.ScaleToFit);
			} else if (TalkNum == 4) {
				GUI.Box (new Rect (Screen.width - 730, Screen.height - 110, 550, 100), "<size=30>Drop it now, Black!</size>");
				GUI.DrawTexture (new Rect (Screen.width - 170, Screen.height - 170, 160, 160), TexBlue, ScaleMode.ScaleToFit);
			} else if (TalkNum > 4) {
				GUI.Box (new Rect (Screen.width - 730, Screen.height - 110, 550, 100), "<size=30>On it!</size>");
				GUI.DrawTexture (new Rect (Screen.width - 170, Screen.height - 170, 160, 160), TexBlack, ScaleMode.ScaleToFit);
				// Set on each frame this final line is drawn, once TalkNum reaches 5 or more.
				DestroyNow = true;
			}
	}
}
