/*
 * Runs a three-page reader. nextbutton and backbutton move the index i over pages while menuPage
 * is hidden. i is reset to 0 when it leaves 0..2, which brings back the menu. Forward finishing
 * stores 5 under a PlayerPrefs key and then shows an advert. Back shows one on reaching page 0. A
 * full-screen texture can also be drawn in OnGUI whenever the loadings flag is set.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;

public class Twelve : MonoBehaviour {
	public GameObject[] pages;
	public GameObject menuPage;
	public GameObject thisPage;
	public GameObject loadingbg;
	/// <summary>
	/// Visible page index, 0..2 between calls.
	/// </summary>
	private int i;
	/// <summary>
	/// While true, OnGUI covers the screen with loadingstex. loadingoff clears it.
	/// </summary>
	public bool loadings;
	public Texture loadingstex;

	void Start () {
	
	}

	/// <summary>
	/// Draws over the whole screen in immediate-mode GUI on each GUI pass while loadings is set.
	/// </summary>
	void OnGUI()
	{
		if(loadings == true){
			GUI.DrawTexture (new Rect (0,0,Screen.width,Screen.height), loadingstex);

		}
	}

	/// <summary>
	/// Runs as a coroutine. It yields 71 times (aa goes from 0 to 70) before setting loadings to
	/// false.
	/// </summary>
	IEnumerator  loadingoff()
	{
		for (int aa = 0; aa <= 70; aa++) {
			yield return new WaitForSeconds(0.0f);
		}
		loadings = false;
	}
	public void dewaarksathStart(){
		i=0;
		pages [0].SetActive(true);
		thisPage.SetActive (true);
		menuPage.SetActive (false);
	}
	public void nextbutton(){
		// Guards the array while i is 3 or -1.
		if(i < 3 && i >= 0){
			pages [i].SetActive (false);
		}
		i++;
		if(i < 3 && i >= 0){
			pages [i].SetActive (true);
		}
		if(i ==0) {
			pages [0].SetActive (true);
		}
		if(i == 3){
			thisPage.SetActive (false);
			menuPage.SetActive (true);
			pages [0].SetActive (true);
			i=0;
			PlayerPrefs.SetInt("thirteen",5);
		}

		// Checked after the reset. Forward i values 1 and 2 do not pass, and finishing passes
		// because i has just become 0.
		if(i%3 ==0){
			loadingbg.BroadcastMessage ("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
			Advertisement.Show ();
		}
	}
	public void backbutton(){
		if(i < 3 && i >= 0){
			pages [i].SetActive (false);
		}
		i--;
		if(i < 3 && i >= 0){
			pages [i].SetActive (true);
		}
		if(i == 0){
			pages [0].SetActive (true);
			}

		// Landing on page 0 from page 1 shows an advert. Stepping to -1 does not, because -1 % 2
		// is -1.
		if(i%2 ==0){
						loadingbg.BroadcastMessage ("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
			Advertisement.Show ();
		}

		if(i < 0){
			menuPage.SetActive (true);
			thisPage.SetActive (false);
			pages [0].SetActive (true);
			i=0;
		}
	}
	void Update () {

	}

	public void share_button()
	{
		SocialNetworks.ShareURL("Sabzio Se Ilaj : Urdu","https://play.google.com/store/apps/details?id=com.mirolio.sabzio.ilaj.urdu");
	}

	public void more_button()
	{
		Application.OpenURL("https://play.google.com/store/apps/developer?id=MiroLio");
	}

	public void like_button()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.mirolio.sabzio.ilaj.urdu");
	}

	/// <summary>
	/// Returns to the menu from any page with an advert.
	/// </summary>
	public void menu_button(){
		menuPage.SetActive (true);
		thisPage.SetActive (false);
		pages [i].SetActive (false);
		pages [0].SetActive (true);
		i=0;
		loadingbg.BroadcastMessage ("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
		Advertisement.Show ();
	}
}
