using UnityEngine;

/// <summary>
/// Shows datainfogm for three seconds, then hides it.
/// </summary>
public class datainfoact : MonoBehaviour {
	public GameObject datainfogm;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void datainfotrue(){
		datainfogm.SetActive (true);
		// Invoke finds the method by its name string, so renaming falseData breaks this without
		// any compile error.
		Invoke("falseData",3f);
	}
	public void falseData(){
		datainfogm.SetActive(false);
	}
}
