using UnityEngine;
using System;

[Serializable()]
public class ClickMus2 : MonoBehaviour
{
	public GameObject ForestMusic;


	// Use this for initialization
	public virtual void Start()
	{
	}
	
	// Update is called once per frame
	public virtual void Update()
	{
	}
	
	/// <summary>
	/// Clearing every MusObject-tagged object first keeps a single track playing. ForestMusic then
	/// spawns at this selector's position.
	/// </summary>
	public virtual void OnMouseDown()
	{
		foreach (GameObject i in GameObject.FindGameObjectsWithTag("MusObject"))
		{
			Destroy(i);
		}

		Instantiate(ForestMusic, transform.position, transform.rotation);
	}

}
