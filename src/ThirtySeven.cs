/*
 * Runs a two-page reader over pages and hides menuPage while it is open. nextbutton and backbutton
 * move the index i and switch pages on or off. Finishing forward shows an advert, returns to the
 * menu and stores 5 under a PlayerPrefs key. Every back press shows an advert, including the one
 * that leaves to the menu. On every exit, i is reset to 0 and pages[0] is left active.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class ThirtySeven : MonoBehaviour {
	public GameObject[] pages;
	public GameObject menuPage;
	public GameObject thisPage;
	public GameObject loadingbg;
	/// <summary>
	/// Visible page index, 0 or 1 between calls.
	/// </summary>
	private int i;

	void Start () {
	
	}
	public void kursiksathStart(){
		i=0;
		pages [0].SetActive(true);
		thisPage.SetActive (true);
		menuPage.SetActive (false);
	}
	public void nextbutton(){
		// The guard skips the array access when i has moved to 2 or -1.
		if(i < 2 && i >= 0){
			pages [i].SetActive (false);
		}
		i++;
		if(i < 2 && i >= 0){
			pages [i].SetActive (true);
		}
		if(i ==0) {
			pages [0].SetActive (true);
		}
		// i can only be 1 or 2 at this point, so this fires once, when leaving the last page.
		if(i%2 ==0){
			loadingbg.BroadcastMessage ("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
			Advertisement.Show ();
		}
		if(i == 2){
			thisPage.SetActive (false);
			menuPage.SetActive (true);
			pages [0].SetActive (true);
			i=0;
			// Written only on a forward finish, not when backing out or using menu_button.
			PlayerPrefs.SetInt("thirtyeight",5);
		}
	}
	public void backbutton(){
		if(i < 2 && i >= 0){
			pages [i].SetActive (false);
		}
		i--;
		if(i < 2 && i >= 0){
			pages [i].SetActive (true);
		}
		if(i == 0){
			pages [0].SetActive (true);
		}
		// Runs on every back press, before the exit check, so backing out to the menu also shows
		// an advert.
		loadingbg.BroadcastMessage ("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
		Advertisement.Show ();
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
	/// Hides the current page, restores page 0 and returns to the menu with an advert.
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
