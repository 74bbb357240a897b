using UnityEngine;

/// <summary>
/// Holds no fields or logic; Start and Update are empty.
/// </summary>
public class PointSpawner : MonoBehaviour {
	
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
