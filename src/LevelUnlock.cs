/*
 * Records the highest level reached so far, in a static field shared across scenes.
 */
using UnityEngine;

public class LevelUnlock : MonoBehaviour {

	public static int MaxUnlockedLevel; 

	// Use this for initialization
	void Start () {
	
	}

	void Update () {
		// Scenes 4 to 52 map to levels 2 to 50. For example, scene 10 gives level 8, and
		// MaxUnlockedLevel only ever goes up.
		for (int i = 2; i < 51; i++) {
			int level = i + 2;
			if (Application.loadedLevel == level && MaxUnlockedLevel < i)
				MaxUnlockedLevel = i;
		}
	}
}
