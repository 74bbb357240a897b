using UnityEngine;

public class PointObjectScript : MonoBehaviour {
	
	private GameObject _NGUICombo;
	private ComboCounter _Combo;
	
	// Use this for initialization
	void Start () {

		// Needs at least one object tagged "Combo"; with none, indexing [0] throws. With several,
		// the first one found is used.
		_NGUICombo = GameObject.FindGameObjectsWithTag("Combo")[0];
		_Combo = (ComboCounter)_NGUICombo.GetComponent(typeof(ComboCounter));

		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		
	}
	
	public void DestroyPoints()
	{
		//combos counter toevoegen
		_Combo.AddCombo();
		// The combo is added before Destroy, so each pickup counts once.
		Destroy(gameObject);
		
	}
}
