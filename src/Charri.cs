using UnityEngine;

/// <summary>
/// Holds no state or behaviour; it matters only where a scene or prefab uses it.
/// </summary>
public class Charri : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
