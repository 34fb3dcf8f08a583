using UnityEngine;
using System;

[Serializable()]
public class ClickMus1 : MonoBehaviour
{
	public GameObject BeginnerMusic;


	// Use this for initialization
	public virtual void Start()
	{
	}
	
	// Update is called once per frame
	public virtual void Update()
	{
	}
	
	/// <summary>
	/// Clearing every MusObject-tagged object first keeps a single track playing. BeginnerMusic
	/// then spawns at this selector's position.
	/// </summary>
	public virtual void OnMouseDown()
	{
		foreach (GameObject i in GameObject.FindGameObjectsWithTag("MusObject"))
		{
			Destroy(i);
		}

		Instantiate(BeginnerMusic, transform.position, transform.rotation);
	}

}
