using UnityEngine;

public class Destruct : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Destroys this component's whole GameObject, not only the script; Unity removes it at the end
	/// of the frame.
	/// </summary>
	public void DestroyCurrentPanel() {
		Destroy (gameObject);
	}
}
