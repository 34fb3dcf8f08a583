/*
 * Keeps one music player alive across scene loads. On each load it plays title music for scenes
 * 0-2 and beginner music for scenes 3-11, clearing earlier tagged music first.
 */
using UnityEngine;
using System;

[Serializable()]
public class BackgroundMusic : MonoBehaviour
{

	public GameObject BeginnerMusic;
	public GameObject ForestMusic;
	public GameObject DesertMusic;
	public GameObject SnowyMusic;
	public GameObject ShadowMusic;
	public GameObject TitleMusic;
	public GameObject[] BeginnerLeft;
	public GameObject[] ForestLeft;
	public GameObject[] DesertLeft;
	public GameObject[] SnowyLeft;
	public GameObject[] ShadowLeft;
	public GameObject[] TitleLeft;
	
	// Use this for initialization
	public virtual void Start()
	{
	}
	
	public virtual void Awake()
	{
		// Without this, the player would be destroyed with its first scene, and OnLevelWasLoaded
		// would never run for later loads.
		DontDestroyOnLoad(gameObject);
	}

	// Update is called once per frame
	public virtual void Update()
	{
	}

	public virtual void OnLevelWasLoaded(int level)
	{
		if (level < 3 && GameObject.FindGameObjectsWithTag("MusObject") != null){
			DestroyAllMusic();
			Instantiate(TitleMusic, transform.position, transform.rotation);
		} else Destroy(GameObject.Find("TitleMusic(Clone)"));

		// For scenes 12 and up, both blocks fall to their else, so only the two named clones are
		// removed and other tagged music keeps playing.
		if (level > 2 && level < 12 && GameObject.FindGameObjectsWithTag("MusObject") != null){
			DestroyAllMusic();
			Instantiate(BeginnerMusic, transform.position, transform.rotation);

		} else Destroy(GameObject.Find("BeginnerMusic(Clone)"));

	}


	public virtual void DestroyAllMusic()
	{
		foreach (GameObject i in GameObject.FindGameObjectsWithTag("MusObject"))
		{
			Destroy(i);
		}
	}

}
