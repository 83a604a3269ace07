/*
 * Disables screen sleep at start and draws texBG full-screen on every GUI pass.
 */
using UnityEngine;

public class splashScreen : MonoBehaviour {

	public Texture2D texBG;
	void Start () {
		Screen.sleepTimeout=SleepTimeout.NeverSleep;
	}
	
	void Update () {

	}
	void OnGUI()
	{
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),texBG);
	}

}
