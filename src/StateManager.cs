using UnityEngine;

public class StateManager : MonoBehaviour {
	
	/// <summary>
	/// Plain field for another script to read or set; this class never reads or writes it.
	/// </summary>
	public int _GameMode;
	
	// Use this for initialization
	void Start () {
	
	}
	
	
	
	/// <summary>
	/// Removes the whole GameObject, not just this component.
	/// </summary>
	public void DestroyMe()
	{
		Destroy(gameObject);
	}
	
}
