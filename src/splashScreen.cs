using UnityEngine;

public class splashScreen : MonoBehaviour {

	public Texture2D texBG;
	void Start () {
		// -1 is SleepTimeout.NeverSleep: the screen stays on while the app runs.
		Screen.sleepTimeout=-1;
	}
	
	void Update () {

	}
	void OnGUI()
	{
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),texBG);
	}

}
