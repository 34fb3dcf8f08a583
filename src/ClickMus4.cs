using UnityEngine;
using System;

[Serializable()]
public class ClickMus4 : MonoBehaviour
{
	public GameObject SnowyMusic;


	// Use this for initialization
	public virtual void Start()
	{
	}
	
	// Update is called once per frame
	public virtual void Update()
	{
	}
	
	/// <summary>
	/// Clearing every MusObject-tagged object first keeps a single track playing. SnowyMusic then
	/// spawns at this selector's position.
	/// </summary>
	public virtual void OnMouseDown()
	{
		foreach (GameObject i in GameObject.FindGameObjectsWithTag("MusObject"))
		{
			Destroy(i);
		}

		Instantiate(SnowyMusic, transform.position, transform.rotation);
	}

}
