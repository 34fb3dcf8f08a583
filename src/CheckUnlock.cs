/*
 * Places a level-select button at scene start according to the unlock count, and loads that
 * level's scene when the button is clicked. Start records where the button was placed in the scene
 * and then either restores it or shifts it aside. OnMouseDown reads only the tag. Both methods key
 * off the same Level1-Level50 tags, so a button's tag decides both whether it is visible and which
 * scene it opens.
 */
using UnityEngine;
using System;

[Serializable()]
public class CheckUnlock : MonoBehaviour
{
	/// <summary>
	/// Held as object, so the Vector3 stored in Start is boxed and every read must unbox it with a
	/// Vector3 cast. A read before Start has run would unbox null and throw.
	/// </summary>
	public object InitialPosition;	

	// Use this for initialization
	public virtual void Start()
	{
		// Captured before any branch runs, so the restoring branches write back the same value and
		// the only real movement is the final Translate. Start runs once per scene load, so a
		// change to MaxUnlockedLevel afterwards does not move buttons until the scene is loaded
		// again.
		InitialPosition = transform.position;
		
		// Level1 is always shown. LevelN stays in place only when LevelUnlock.MaxUnlockedLevel is
		// greater than N-1, so it acts as the count of unlocked levels. For example, 3 keeps
		// Level1, Level2 and Level3 and moves Level4 onward. Any tag that fails its check falls
		// through to the final else and shifts 20 units along local X, away from its slot. Tags
		// outside Level1-Level50 are also moved. A GameObject has only one tag, so at most one branch
		// matches, and the order of the branches does not change the result. Raising the level
		// count means adding a branch here and a matching case in OnMouseDown.
		if(gameObject.tag == "Level1") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 1 && gameObject.tag == "Level2") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 2 && gameObject.tag == "Level3") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 3 && gameObject.tag == "Level4") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 4 && gameObject.tag == "Level5") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 5 && gameObject.tag == "Level6") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 6 && gameObject.tag == "Level7") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 7 && gameObject.tag == "Level8") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 8 && gameObject.tag == "Level9") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 9 && gameObject.tag == "Level10") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 10 && gameObject.tag == "Level11") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 11 && gameObject.tag == "Level12") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 12 && gameObject.tag == "Level13") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 13 && gameObject.tag == "Level14") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 14 && gameObject.tag == "Level15") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 15 && gameObject.tag == "Level16") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 16 && gameObject.tag == "Level17") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 17 && gameObject.tag == "Level18") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 18 && gameObject.tag == "Level19") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 19 && gameObject.tag == "Level20") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 20 && gameObject.tag == "Level21") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 21 && gameObject.tag == "Level22") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 22 && gameObject.tag == "Level23") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 23 && gameObject.tag == "Level24") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 24 && gameObject.tag == "Level25") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 25 && gameObject.tag == "Level26") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 26 && gameObject.tag == "Level27") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 27 && gameObject.tag == "Level28") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 28 && gameObject.tag == "Level29") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 29 && gameObject.tag == "Level30") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 30 && gameObject.tag == "Level31") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 31 && gameObject.tag == "Level32") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 32 && gameObject.tag == "Level33") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 33 && gameObject.tag == "Level34") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 34 && gameObject.tag == "Level35") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 35 && gameObject.tag == "Level36") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 36 && gameObject.tag == "Level37") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 37 && gameObject.tag == "Level38") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 38 && gameObject.tag == "Level39") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 39 && gameObject.tag == "Level40") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 40 && gameObject.tag == "Level41") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 41 && gameObject.tag == "Level42") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 42 && gameObject.tag == "Level43") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 43 && gameObject.tag == "Level44") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 44 && gameObject.tag == "Level45") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 45 && gameObject.tag == "Level46") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 46 && gameObject.tag == "Level47") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 47 && gameObject.tag == "Level48") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 48 && gameObject.tag == "Level49") transform.position = (Vector3)InitialPosition;
		else if(LevelUnlock.MaxUnlockedLevel > 49 && gameObject.tag == "Level50") transform.position = (Vector3)InitialPosition;
		else transform.Translate(new Vector3(20,0,0));
	}
	
	// Update is called once per frame
	public virtual void Update()
	{
	}
	
	/// <summary>
	/// Maps the clicked button's tag to a build index. Level2 through Level50 load scene N+2, so
	/// Level2 loads 4 and Level50 loads 52. Level1 loads 53, a scene that CutFallNext moves on to
	/// scene 3 once its object falls. Scenes 0-2 are the menu, info and select screens loaded by
	/// ButtonClick. Reordering the build settings breaks every number in this method.
	/// LevelUnlock.MaxUnlockedLevel is not checked here, so a locked button is only kept out of reach
	/// by the shift applied in Start.
	/// </summary>
	public virtual void OnMouseDown()
	{
		// These are independent ifs rather than else-ifs, so each click compares the tag against
		// all fifty strings. With one tag per object, at most one LoadLevel call runs, and a tag
		// outside the set loads nothing.
		if (gameObject.tag == "Level1")
		{
			// Scene 53 is above BackgroundMusic's 3-11 range, so on arrival its title and beginner
			// clones are removed. When CutFallNext then loads scene 3, beginner music starts.
			Application.LoadLevel(53);
		}
		
		// No button loads scene 3 directly; it is reached only through the Level1 path.
		if (gameObject.tag == "Level2")
		{
			Application.LoadLevel(4);
		}
		
		if (gameObject.tag == "Level3")
		{
			// Trace: Level3 gives 3 + 2 = 5. With MaxUnlockedLevel at 2, this button was shifted
			// 20 units in Start, yet a click at its new spot still loads scene 5.
			Application.LoadLevel(5);
		}
		
		if(gameObject.tag == "Level4")
		{
			Application.LoadLevel(6);
		}
		if (gameObject.tag == "Level5")
		{
			Application.LoadLevel(7);
		}
		
		if (gameObject.tag == "Level6")
		{
			Application.LoadLevel(8);
		}
		
		if(gameObject.tag == "Level7")
		{
			Application.LoadLevel(9);
		}
		
		if (gameObject.tag == "Level8")
			{
				Application.LoadLevel(10);
			}
			
			if (gameObject.tag == "Level9")
		{
			Application.LoadLevel(11);
		}
		
		if (gameObject.tag == "Level10")
		{
			// Scene 12 is the first index above BackgroundMusic's 3-11 range. From Level10 onward,
			// loading a level removes the title and beginner clones instead of starting beginner
			// music. Level9, loading 11, is the last button that starts beginner music.
			Application.LoadLevel(12);
		}
		
		if(gameObject.tag == "Level11")
		{
			Application.LoadLevel(13);
		}
		
		if (gameObject.tag == "Level12")
		{
			Application.LoadLevel(14);
		}
		
		if (gameObject.tag == "Level13")
		{
			Application.LoadLevel(15);
		}
		
		if (gameObject.tag == "Level14")
		{
			Application.LoadLevel(16);
		}
		
		if (gameObject.tag == "Level15")
		{
			Application.LoadLevel(17);
		}
		
		if(gameObject.tag == "Level16")
		{
			Application.LoadLevel(18);
		}
		
		if (gameObject.tag == "Level17")
		{
			Application.LoadLevel(19);
		}
		
		if (gameObject.tag == "Level18")
		{
			Application.LoadLevel(20);
		}
		
		if (gameObject.tag == "Level19")
		{
			Application.LoadLevel(21);
		}
		
		if(gameObject.tag == "Level20")
		{
			Application.LoadLevel(22);
		}
		
		if (gameObject.tag == "Level21")
		{
			Application.LoadLevel(23);
		}
		
		if (gameObject.tag == "Level22")
		{
			Application.LoadLevel(24);
		}
		
		if (gameObject.tag == "Level23")
		{
			Application.LoadLevel(25);
		}
		
		if(gameObject.tag == "Level24")
		{
			Application.LoadLevel(26);
		}
		
		if (gameObject.tag == "Level25")
		{
			Application.LoadLevel(27);
		}
		
		if (gameObject.tag == "Level26")
		{
			Application.LoadLevel(28);
		}
		
		if (gameObject.tag == "Level27")
		{
			Application.LoadLevel(29);
		}
		
		if(gameObject.tag == "Level28")
		{
			Application.LoadLevel(30);
		}
		
		if (gameObject.tag == "Level29")
		{
			Application.LoadLevel(31);
		}
		
		if (gameObject.tag == "Level30")
		{
			Application.LoadLevel(32);
		}
		
		if (gameObject.tag == "Level31")
		{
			Application.LoadLevel(33);
		}
		
		if(gameObject.tag == "Level32")
		{
			Application.LoadLevel(34);
		}
		
		if (gameObject.tag == "Level33")
		{
			Application.LoadLevel(35);
		}
		
		if (gameObject.tag == "Level34")
		{
			Application.LoadLevel(36);
		}
		
		if (gameObject.tag == "Level35")
		{
			Application.LoadLevel(37);
		}
		
		if(gameObject.tag == "Level36")
		{
			Application.LoadLevel(38);
		}
		
		if (gameObject.tag == "Level37")
		{
			Application.LoadLevel(39);
		}
		
		if (gameObject.tag == "Level38")
		{
			Application.LoadLevel(40);
		}
		
		if (gameObject.tag == "Level39")
		{
			Application.LoadLevel(41);
		}
		
		if(gameObject.tag == "Level40")
		{
			Application.LoadLevel(42);
		}
		
		if (gameObject.tag == "Level41")
		{
			Application.LoadLevel(43);
		}
		
		if (gameObject.tag == "Level42")
		{
			Application.LoadLevel(44);
		}
		
		if (gameObject.tag == "Level43")
		{
			Application.LoadLevel(45);
		}
		
		if(gameObject.tag == "Level44")
		{
			Application.LoadLevel(46);
		}
		
		if (gameObject.tag == "Level45")
		{
			Application.LoadLevel(47);
		}
		
		if (gameObject.tag == "Level46")
		{
			Application.LoadLevel(48);
		}
		
		if (gameObject.tag == "Level47")
		{
			Application.LoadLevel(49);
		}
		
		if(gameObject.tag == "Level48")
		{
			Application.LoadLevel(50);
		}
		
		if (gameObject.tag == "Level49")
		{
			Application.LoadLevel(51);
		}
		
		if (gameObject.tag == "Level50")
		{
			// Level50 gives 50 + 2 = 52, the highest index reached by the N+2 rule. Only Level1
			// reaches 53.
			Application.LoadLevel(52);
		}
	}

}
