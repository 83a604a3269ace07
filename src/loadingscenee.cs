/*
 * Draws a full-screen texture while loadings is true. loadingsceneStart, reached from the page
 * scripts' broadcasts, sets the flag and starts a coroutine that clears it after 31
 * WaitForSeconds(0) yields.
 */
using UnityEngine;
using System.Collections;

public class loadingscenee : MonoBehaviour {
	public bool loadings;
	public Texture loadingstex;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnGUI(){
		if (loadings){
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), loadingstex);
		}
	}
	public void loadingsceneStart(){
		loadings = true;
		StartCoroutine("loadingoff");
	}
	IEnumerator loadingoff(){
		for(int aa=0;  aa<=30;  aa++){
			yield return new WaitForSeconds(0);
		}
		loadings = false;
	}
}
