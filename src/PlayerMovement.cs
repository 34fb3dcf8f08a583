/*
 * Drives a player that steps one unit at a time in Unity. Each arrow key press moves it along its
 * local axes only if a 1-unit raycast finds nothing in the way and finds ground below, and each
 * successful step is counted in the static Moves. OnCollisionEnter runs as a coroutine and
 * branches on the touched object's tag: finish and meeting tags record EndMoves and load another
 * scene, sometimes swapping music, while hazards and mismatched color zones reload the scene and
 * pickups change size, position or the ColorC color state. Update and the collision handler share
 * static ColorC, BackView, Moves and EndMoves and the instance flags icestart and Small.
 * Sound-effect objects are spawned at events and cleared by name on the next arrow key press.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PlayerMovement : MonoBehaviour {

    public GameObject Fireworksprefab;
    public GameObject Destroyedprefab;
    public GameObject Playerprefab;
    public GameObject Iceprefab;
    /// <summary>
    /// Prefabs placed by the Quicksand branch of OnCollisionEnter; the one matching the player's
    /// current ColorC is spawned where the player stands.
    /// </summary>
    public GameObject ColorZoneRed;
    public GameObject ColorZoneOrange;
    public GameObject ColorZoneYellow;
    public GameObject ColorZoneGreen;
    public GameObject ColorZoneBlue;
    public GameObject ColorZonePurple;
    public GameObject ColorZoneWhite;
    public GameObject ColorZoneBlack;

	public static int speed = 10;
	/// <summary>
	/// Holds the spawn position as a boxed Vector3, set in Start; the ice freeze and the Quicksand
	/// check cast it back with (Vector3), so it must be set before any collision.
	/// </summary>
	public object InitialPosition;
    /// <summary>
    /// Current color name, compared by exact string in every color branch; "None" means uncolored,
    /// which Quicksand punishes away from spawn.
    /// </summary>
    public static string ColorC = "None";
    /// <summary>
    /// Gate for the ice countdown: an Ice hit starts a countdown only while this is true and then
    /// sets it false, and any non-Ice collision or being off the ground sets it true again, which
    /// stops the pending freeze at its next one-second check.
    /// </summary>
    public bool icestart = true;
	/// <summary>
	/// Counts RotationSwitch hits starting at 1; Update folds 5 back to 1, so four -90 degree
	/// turns, a full circle, bring it back to 1.
	/// </summary>
	public static int BackView = 1;
    /// <summary>
    /// Destinations for the Teleporter1 to Teleporter3 tags; the position is replaced outright, not
    /// offset.
    /// </summary>
    public Vector3 TeleportPosition1;
    public Vector3 TeleportPosition2;
    public Vector3 TeleportPosition3;
    /// <summary>
    /// True after a Shrink hit; it blocks a second shrink, and only a Grow hit clears it.
    /// </summary>
    public bool Small = false;
    /// <summary>
    /// Successful steps in the current scene, reset in Start.
    /// </summary>
    public static int Moves;
    /// <summary>
    /// Copy of Moves taken when a finish, meeting or LastLevel tag is hit, just before another
    /// scene loads; Start does not reset it, so after the load it still holds the count from the
    /// scene just finished.
    /// </summary>
    public static int EndMoves;


    //Sound Effect/Music Managment
    public GameObject ForestMusic;
    /// <summary>
    /// With ForestMusic, these are spawned at scene ends: Forest at scene 12, Snowy at 32, Shadow
    /// at 42 and Desert on MeetWhite, each after every MusObject-tagged object is destroyed.
    /// </summary>
    public GameObject DesertMusic;
    public GameObject SnowyMusic;
    public GameObject ShadowMusic;
    /// <summary>
    /// One-shot sound prefabs spawned at the player on win, loss, ice ticks, shrink and grow.
    /// </summary>
    public GameObject SE_Win;
    public GameObject SE_Lose;
    public GameObject SE_Ice;
    public GameObject SE_Shrink;
    public GameObject SE_Grow;
    public GameObject[] SEWinLeft;
    public GameObject[] SELoseLeft;
    public GameObject[] SEIceLeft;
    public GameObject[] SEShrinkLeft;
    public GameObject[] SEGrowLeft;

	// Use this for initialization
	public void Start () 
	{
		InitialPosition = transform.position;
        // Static values carry over from the previous scene, so they are reset here; a red ColorC
        // would otherwise start the next scene red.
        ColorC = "None";
		// Grey (0.5, 0.5, 0.5) is the uncolored look; the ice freeze restores the same value
		// together with ColorC = "None".
		renderer.material.color = new Color(0.5F, 0.5F, 0.5F);
		BackView = 1;
        Moves = 0;
	}
	
	// Update is called once per frame
	public void Update () 
	{
		// Copied before any movement this frame, so the fall check below tests the position from
		// the start of the frame.
		Vector3 AbovePlayer = transform.position;
		// Local axes turned into world directions for the raycasts; Translate below also works in
		// local space, so each ray and the step it guards point the same way.
		Vector3 ForwardPlace = transform.TransformDirection(new Vector3(0,0,1));
		Vector3 RightPlace = transform.TransformDirection(new Vector3(1,0,0));
		Vector3 LeftPlace = transform.TransformDirection(new Vector3(-1,0,0));
		Vector3 DownPlace = transform.TransformDirection(new Vector3(0,-1,0));

		/* Uses a raycast to determine whether or not the player is predicted to have blocks next to them. If there is no block
		 * in the direction the player is moving, the player successfully moves.
		 */ 
		if (Input.GetKeyDown(KeyCode.LeftArrow)) 
		{
			// Only the ground under the current cell is tested, not under the target cell, so a
			// step can go over an edge; the player then falls and the y < 0 check reloads the
			// scene.
			if (Physics.Raycast(transform.position, RightPlace, 1) == false && Physics.Raycast(transform.position, DownPlace, 1))
			{
				Moves++;
				transform.Translate(new Vector3(1,0,0));
			}
            // Runs on every press, whether or not the step happened, clearing sound clones left
            // from earlier events.
            DestroySoundEffects();
		}
		if (Input.GetKeyDown(KeyCode.RightArrow)) 
		{
			// Mirror of the left arrow: the ray goes along LeftPlace and the step along local -x.
			if (Physics.Raycast(transform.position, LeftPlace, 1) == false && Physics.Raycast(transform.position, DownPlace, 1))
			{			
                Moves++;
				transform.Translate(new Vector3(-1,0,0));
			}
            DestroySoundEffects();
		}
        if (Input.GetKeyDown(KeyCode.DownArrow))
		{
			// The down arrow steps along local +z (ForwardPlace); no key in Update steps along -z.
			if (Physics.Raycast(transform.position, ForwardPlace, 1) == false && Physics.Raycast(transform.position, DownPlace, 1))
			{
                Moves++;
				transform.Translate(new Vector3(0,0,1));
			}
            DestroySoundEffects();
		}
        // No hit within 1 unit below means the player is off the ground, which stops a running ice
        // countdown.
        if (Physics.Raycast(transform.position, DownPlace, 1) == false)
            icestart = true;
        // GetKeyDown, so holding R, N or B loads once per press, not on every frame the key stays down.
        if (Input.GetKeyDown(KeyCode.R))
            RestartLevel();
        // N and B load the scene at the build index one above or below the current one.
        if (Input.GetKeyDown(KeyCode.N))
            Application.LoadLevel(Application.loadedLevel + 1);
        if (Input.GetKeyDown(KeyCode.B))
            Application.LoadLevel(Application.loadedLevel - 1); 

        //thingy because it doesn't put the player back for some reason
        if (AbovePlayer.y < 0)
        {
            // Falling below y = 0 reloads the scene, and the lose sound is spawned at the fallen
            // position after the reload is requested.
            RestartLevel();
            Instantiate(SE_Lose, transform.position, transform.rotation);
        }

        if (Physics.Raycast(transform.position, DownPlace, 1) == false)
            icestart = true;

         //Mostly a bug fix line that resets the level viewpoint
        if (BackView == 5)
           BackView = 1;
    }

    //Manages direct collision detection with objects; is a big open-ended series
    //of if-statements that help determine game progression and occasional bug fixes
    public IEnumerator OnCollisionEnter(Collision collision)
    {
        //Manages rotation upon colliding with a rotation switch
        if (collision.gameObject.tag == "RotationSwitch")
        {
            // Each switch turns the player 90 degrees about y, which also turns the local axes
            // used by the arrow keys and raycasts.
            transform.Rotate(new Vector3(0, -90, 0));
            BackView++;
        }


        //Manages standard level complete collision detection     
        if (collision.gameObject.tag == "FinishLevel" && Application.loadedLevel != 12)
        {
            // Every scene except 12 goes to the next build index here; scene 12 is left to the
            // branch below so its music swap runs.
            EndMoves = Moves;
            Instantiate(SE_Win, transform.position, transform.rotation);
            Application.LoadLevel(Application.loadedLevel + 1);
        }


        // On reaching the finish of scene 12 the music objects are replaced; EndMoves is set here
        // as on every finish path (the 32 and 42 paths also run the general branch above).
        if (collision.gameObject.tag == "FinishLevel" && Application.loadedLevel == 12)
        {
            EndMoves = Moves;
            // n is read once, and Destroy takes effect only after the current frame, so the
            // objects stay in each new FindGameObjectsWithTag result and the count does not shrink
            // while the loop runs.
            for (int i = 0, n = GameObject.FindGameObjectsWithTag("MusObject").Length; i < n; i++)
                Destroy(GameObject.FindGameObjectsWithTag("MusObject")[i]);
            Instantiate(SE_Win, transform.position, transform.rotation);
            Instantiate(ForestMusic, transform.position, transform.rotation);
            Application.LoadLevel(Application.loadedLevel + 1);
        }
        if (collision.gameObject.tag == "FinishLevel" && Application.loadedLevel == 32)
        {
            // By this point the general FinishLevel branch has already requested the next scene;
            // this branch swaps the music and requests the same index again.
            for (int i = 0, n = GameObject.FindGameObjectsWithTag("MusObject").Length; i < n; i++)
                Destroy(GameObject.FindGameObjectsWithTag("MusObject")[i]);
            Instantiate(SE_Win, transform.position, transform.rotation);
            Instantiate(SnowyMusic, transform.position, transform.rotation);
            Application.LoadLevel(Application.loadedLevel + 1);
        }
        if (collision.gameObject.tag == "FinishLevel" && Application.loadedLevel == 42)
        {
            for (int i = 0, n = GameObject.FindGameObjectsWithTag("MusObject").Length; i < n; i++)
                Destroy(GameObject.FindGameObjectsWithTag("MusObject")[i]);
            Instantiate(SE_Win, transform.position, transform.rotation);
            Instantiate(ShadowMusic, transform.position, transform.rotation);
            Application.LoadLevel(Application.loadedLevel + 1);
        }

        //Level Finish SocialNet stuff
        if (collision.gameObject.tag == "MeetOrange")
        {
            // Each Meet tag loads one fixed build index, 54 to 60 from Orange to Black, instead of
            // the next index.
            EndMoves = Moves;
            Instantiate(SE_Win, transform.position, transform.rotation);
            Application.LoadLevel(54);
        }

        if (collision.gameObject.tag == "MeetYellow")
        {
            EndMoves = Moves;
            Instantiate(SE_Win, transform.position, transform.rotation);
            Application.LoadLevel(55);
        }

        if (collision.gameObject.tag == "MeetGreen")
        {
            EndMoves = Moves;
            Instantiate(SE_Win, transform.position, transform.rotation);
            Application.LoadLevel(56);
        }

        if (collision.gameObject.tag == "MeetBlue")
        {
            EndMoves = Moves;
            Instantiate(SE_Win, transform.position, transform.rotation);
            Application.LoadLevel(57);
        }
        if (collision.gameObject.tag == "MeetPurple")
        {
            EndMoves = Moves;
            Instantiate(SE_Win, transform.position, transform.rotation);
            Application.LoadLevel(58);
        }
        if (collision.gameObject.tag == "MeetWhite")
        {
            // MeetWhite also replaces the music, the same way as the scene-12 finish, before
            // loading scene 59.
            EndMoves = Moves;
            for (int i = 0, n = GameObject.FindGameObjectsWithTag("MusObject").Length; i < n; i++)
                Destroy(GameObject.FindGameObjectsWithTag("MusObject")[i]);
            Instantiate(SE_Win, transform.position, transform.rotation);
            Instantiate(DesertMusic, transform.position, transform.rotation);
            Application.LoadLevel(59);
        }
        if (collision.gameObject.tag == "MeetBlack")
        {
            EndMoves = Moves;
            Instantiate(SE_Win, transform.position, transform.rotation);
            Application.LoadLevel(60);
        }
        if (collision.gameObject.tag == "LastLevel")
        {
            // LastLevel loads scene 61, the index after the Meet scenes.
            EndMoves = Moves;
            Instantiate(SE_Win, transform.position, transform.rotation);
            Application.LoadLevel(61);
        }


        //Level Puzzle Mechanics stuff
        if (collision.gameObject.tag == "Button")
            Destroy(GameObject.FindWithTag("ButtonWall"));
        // Each button removes the object that FindWithTag returns for its target tag, so if
        // several objects share that tag, one of them is removed per hit.
        if (collision.gameObject.tag == "Button1")
            Destroy(GameObject.FindWithTag("ButtonTrig1"));
        if (collision.gameObject.tag == "Button2")
            Destroy(GameObject.FindWithTag("ButtonTrig2"));
        if (collision.gameObject.tag == "Button3")
            Destroy(GameObject.FindWithTag("ButtonTrig3"));
        if (collision.gameObject.tag == "Bypass")
        {
            // Drops the player half a unit along local y.
            transform.Translate(new Vector3(0, -.5F, 0));
            print("Collision: Detected");
        }
        if (collision.gameObject.tag == "Shrink" && Small  == false)
        {
            Small = true;
            Instantiate(SE_Shrink, transform.position, transform.rotation);
            // Takes 0.5 off every axis, so a scale of 1 becomes 0.5; Small blocks a second shrink,
            // which would take scale 0.5 to 0.
            transform.localScale -= new Vector3(.5F, .5F, .5F);
        }
        if (collision.gameObject.tag == "Grow" && Small == true)
        {
            Small = false;
            Instantiate(SE_Grow, transform.position, transform.rotation);
            // Lifts the player half a unit, then adds the 0.5 back to each axis, so scale 0.5
            // returns to 1.
            transform.Translate(new Vector3(0, .5F, 0));
            transform.localScale += new Vector3(.5F, .5F, .5F);
        }
        if (collision.gameObject.tag == "Teleporter1")
            transform.position = TeleportPosition1;
        if (collision.gameObject.tag == "Teleporter2")
            transform.position = TeleportPosition2;
        if (collision.gameObject.tag == "Teleporter3")
            transform.position = TeleportPosition3;


        //ColorChallenge Stuff
        if (collision.gameObject.tag == "ShadowGoop")
        {
            // Shadow goop reloads the scene whatever ColorC is.
            RestartLevel();
            Instantiate(SE_Lose, transform.position, transform.rotation);
        }
        if (collision.gameObject.tag == "Ice" && icestart == true)
        {
            // Cleared before the first wait, so a second Ice hit during the countdown fails the
            // icestart test and starts no new one.
            icestart = false;
            // Unity runs this IEnumerator as a coroutine, so these waits don't block the frame.
            // Each one-second wait ends with a check of icestart; traced, 5 prints at 1 s, 4 at 2
            // s, 3 at 3 s, 2 at 4 s and 1 at 5 s, the freeze comes at 6 s, and an ice sound spawns
            // at each second from 2 s to 6 s.
            yield return new WaitForSeconds(1);
            if (icestart == false)
            {
                print("5");
                yield return new WaitForSeconds(1);
                if (icestart == false)
                {
                    print("4");
                    Instantiate(SE_Ice, transform.position, transform.rotation);
                    yield return new WaitForSeconds(1);
                    if (icestart == false)
                    {
                        print("3");
                        Instantiate(SE_Ice, transform.position, transform.rotation);
                        yield return new WaitForSeconds(1);
                        if (icestart == false)
                        {
                            print("2");
                            Instantiate(SE_Ice, transform.position, transform.rotation);
                            yield return new WaitForSeconds(1);
                            if (icestart == false)
                            {
                                print("1");
                                Instantiate(SE_Ice, transform.position, transform.rotation);
                                yield return new WaitForSeconds(1);

                                if (icestart == false)
                                {
                                    Instantiate(SE_Ice, transform.position, transform.rotation);
                                    // Leaves an ice block where the player stood, sends the player
                                    // back to spawn in the uncolored state and sets icestart true
                                    // again for the next Ice hit.
                                    Instantiate(Iceprefab, transform.position, transform.rotation);
                                    transform.position = (Vector3)InitialPosition;
                                    icestart = true;
                                    ColorC = "None";
                                    renderer.material.color = new Color(0.5F, 0.5F, 0.5F);
                                }
                            }
                        }
                    }
                }
            }
        }
        // Any collision that isn't Ice stops a countdown that an earlier Ice hit left running.
        if (collision.gameObject.tag != "Ice")
            icestart = true;
        
        // Change pads recolor only when the color differs; each zone tag below reloads the scene
        // unless ColorC already names that color, so after a Red pad the player can touch
        // RedColorZone.
        if (collision.gameObject.tag == "RedColorChange" && ColorC != "Red")
        {
            ColorC = "Red";
            renderer.material.color = Color.red;
        }
        
        if (collision.gameObject.tag == "RedColorZone" && ColorC != "Red")
        {
            RestartLevel();
            Instantiate(SE_Lose, transform.position, transform.rotation);
        }       

        if (collision.gameObject.tag == "OrangeColorChange" && ColorC != "Orange")
        {
            ColorC = "Orange";
            // Orange is built from components as (1, 0.5, 0).
            renderer.material.color = new Color(1, .5F, 0);
        }
        
        if (collision.gameObject.tag == "OrangeColorZone" && ColorC != "Orange")
        {
            RestartLevel();
            Instantiate(SE_Lose, transform.position, transform.rotation);
        }
        
        if (collision.gameObject.tag == "YellowColorChange" && ColorC != "Yellow")
        {
            ColorC = "Yellow";
            renderer.material.color = Color.yellow;
        }

        if (collision.gameObject.tag == "YellowColorZone" && ColorC != "Yellow")
        {
            RestartLevel();
            Instantiate(SE_Lose, transform.position, transform.rotation);
        }

        if (collision.gameObject.tag == "GreenColorChange" && ColorC != "Green")
        {
            ColorC = "Green";
            renderer.material.color = Color.green;
        }

        if (collision.gameObject.tag == "GreenColorZone" && ColorC != "Green")
        {
            RestartLevel();
            Instantiate(SE_Lose, transform.position, transform.rotation);
        }

        if (collision.gameObject.tag == "BlueColorChange" && ColorC != "Blue")
        {
            ColorC = "Blue";
            renderer.material.color = Color.blue;
        }

        if (collision.gameObject.tag == "BlueColorZone" && ColorC != "Blue")
        {
            RestartLevel();
            Instantiate(SE_Lose, transform.position, transform.rotation);
        }

        if (collision.gameObject.tag == "PurpleColorChange" && ColorC != "Purple")
        {
            ColorC = "Purple";
            // Purple is shown with Color.magenta, while ColorC stores "Purple".
            renderer.material.color = Color.magenta;
        }

        if (collision.gameObject.tag == "PurpleColorZone" && ColorC != "Purple")
        {
            RestartLevel();
            Instantiate(SE_Lose, transform.position, transform.rotation);
        }

        if (collision.gameObject.tag == "WhiteColorChange" && ColorC != "White")
        {
            ColorC = "White";
            renderer.material.color = Color.white;
        }

        if (collision.gameObject.tag == "WhiteColorZone" && ColorC != "White")
        {
            RestartLevel();
            Instantiate(SE_Lose, transform.position, transform.rotation);
        }

        if (collision.gameObject.tag == "BlackColorChange" && ColorC != "Black")
        {
            ColorC = "Black";
            renderer.material.color = Color.black;
        }
        
        if (collision.gameObject.tag == "BlackColorZone" && ColorC != "Black")
        {
            RestartLevel();
            Instantiate(SE_Lose, transform.position, transform.rotation);
        }

        // Beast and Destruction both reload the scene whatever the player's state.
        if (collision.gameObject.tag == "Beast")
        {
            RestartLevel();
            Instantiate(SE_Lose, transform.position, transform.rotation);
        }

        if (collision.gameObject.tag == "Destruction")
        { 
            RestartLevel();
            Instantiate(SE_Lose, transform.position, transform.rotation);
        }

        if (collision.gameObject.tag == "Quicksand")
        {
            // Uncolored, quicksand reloads the scene unless the player is still at spawn; Unity's
            // Vector3 != compares approximately, so tiny float drift still counts as being at
            // spawn.
            if (ColorC == "None" && transform.position != (Vector3)InitialPosition)
            {
                RestartLevel();
                Instantiate(SE_Lose, transform.position, transform.rotation);
            }
            if (ColorC == "Red")
            {
                // Colored, the player leaves the prefab for its color at its current position and
                // rises one unit along local y; the "None" case above matches none of these
                // branches.
                Instantiate(ColorZoneRed, transform.position, transform.rotation);
                transform.Translate(new Vector3(0, 1, 0));
            }
            else if (ColorC == "Orange")
            {
                Instantiate(ColorZoneOrange, transform.position, transform.rotation);
                transform.Translate(new Vector3(0, 1, 0));
            }
            else if (ColorC == "Green")
            {
                Instantiate(ColorZoneGreen, transform.position, transform.rotation);
                transform.Translate(new Vector3(0, 1, 0));
            }
            else if (ColorC == "Yellow")
            {
                Instantiate(ColorZoneYellow, transform.position, transform.rotation);
                transform.Translate(new Vector3(0, 1, 0));
            }
            else if (ColorC == "Blue")
            {
                Instantiate(ColorZoneBlue, transform.position, transform.rotation);
                transform.Translate(new Vector3(0, 1, 0));
            }
            else if (ColorC == "Purple")
            {
                Instantiate(ColorZonePurple, transform.position, transform.rotation);
                transform.Translate(new Vector3(0, 1, 0));
            }
            else if (ColorC == "White")
            {
                Instantiate(ColorZoneWhite, transform.position, transform.rotation);
                transform.Translate(new Vector3(0, 1, 0));
            }
            else if (ColorC == "Black")
            {
                Instantiate(ColorZoneBlack, transform.position, transform.rotation);
                transform.Translate(new Vector3(0, 1, 0));
            }
        }
    }

    public void RestartLevel()
    {
        // Reloads the current build index; static fields keep their values until a Start resets
        // them.
        Application.LoadLevel(Application.loadedLevel);
    }

    //Method created in response to poor multi-level sound effect management
    public void DestroySoundEffects()
    {
        // Instantiate names copies with a "(Clone)" suffix, so these names match spawned copies of
        // the sound prefabs; GameObject.Find returns one object, so each call removes at most one
        // clone per name.
        Destroy(GameObject.Find("SEWin(Clone)"));
        Destroy(GameObject.Find("SELose(Clone)"));
        Destroy(GameObject.Find("SEIce(Clone)"));
        Destroy(GameObject.Find("SEShrink(Clone)"));
        Destroy(GameObject.Find("SEGrow(Clone)"));
    }
}
