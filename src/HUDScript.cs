/*
 * Shows the current level number and move count in the top-left corner, refreshing both values
 * from shared state every frame.
 */
using UnityEngine;

public class HUDScript : MonoBehaviour {
	
	public float hitPoints = 100;
	public int LevelNumber;
	public Font font;
	public int FMoves;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Scene indices are offset by two from level numbers; for example, scene 5 shows as level
		// 3.
		LevelNumber = Application.loadedLevel - 2;
		FMoves = PlayerMovement.Moves;
	}

	void OnGUI () {
		GUI.skin.label.fontSize = 40;
		GUI.skin.label.font = GUI.skin.button.font = GUI.skin.box.font = font;
		// The empty size tag adds nothing to the text, so the number is drawn at the skin's label
		// size of 40 set above.
		GUI.Label (new Rect(175, 20, Screen.width /4, Screen.height /4), "<size=40></size>"+ LevelNumber);
		GUI.Label (new Rect(175, 65, Screen.width /4, Screen.height /4), "<size=40></size>"+ FMoves);
		GUI.Label (new Rect(20, 20, Screen.width /4, Screen.height /4), "<size=40>Level:\nMoves:</size>");
	}

}
