using UnityEngine;

public class DontDestroyOnLoad : MonoBehaviour {

	// Use this for initialization
	void Start () {}
	
	// Update is called once per frame
	void Update () { 
	}

	/// <summary>
	/// Awake runs as the object loads, so it is marked before any later scene change. Every copy
	/// that awakes is kept.
	/// </summary>
	void Awake() {
		DontDestroyOnLoad( gameObject);
	}
}
