using UnityEngine;
using System;

[Serializable()]
public class CreateMusic : MonoBehaviour
{
	public GameObject[] n;
	public GameObject MusicPrefab;
	

	// Use this for initialization
	public virtual void Start()
	{
		// On scene start, replaces any existing MusObject-tagged music with one MusicPrefab
		// instance spawned at this object's position.
		if (GameObject.FindGameObjectsWithTag("BGMusic") != null){
			foreach (GameObject a in GameObject.FindGameObjectsWithTag("MusObject"))
			{
				Destroy(a);
			}
			Instantiate(MusicPrefab, transform.position, transform.rotation);
		}

	}
	
	// Update is called once per frame
	public virtual void Update()
	{
	}

}
