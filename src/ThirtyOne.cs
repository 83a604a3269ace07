/*
 * Runs a five-page reader over pages, with menuPage hidden while it is open. nextbutton and
 * backbutton move the shared index i and switch the matching page on or off. Leaving either end
 * returns to the menu and resets i to 0, and finishing forward stores 5 under a PlayerPrefs key.
 * Adverts come at fixed index values: forward at i = 3, backward at every even index from 0 up.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class ThirtyOne : MonoBehaviour {
	public GameObject[] pages;
	public GameObject menuPage;
	public GameObject thisPage;
	public GameObject loadingbg;
	/// <summary>
	/// Visible page index, 0..4 between calls. Steps to 5 or -1 are reset to 0.
	/// </summary>
	private int i;

	void Start () {
	
	}

	public void meezksathStart(){
		i=0;
		pages [0].SetActive(true);
		thisPage.SetActive (true);
		menuPage.SetActive (false);
	}
	public void nextbutton(){
		// Guards the array access while i is briefly 5 or -1.
		if(i < 5 && i >= 0){
			pages [i].SetActive (false);
		}
		i++;
		if(i < 5 && i >= 0){
			pages [i].SetActive (true);
		}
		// Moving forward, i reaches 3 and 5, and only 3 gives a remainder of 0. So one advert
		// plays, on reaching page 3.
		if(i%3 ==0){
			loadingbg.BroadcastMessage ("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
			Advertisement.Show ();
		}
		if(i == 5){
			thisPage.SetActive (false);
			menuPage.SetActive (true);
			pages [0].SetActive (true);
			i=0;
			PlayerPrefs.SetInt("thirtytwo",5);
		}
	}
	public void backbutton(){
		if(i < 5 && i >= 0){
			pages [i].SetActive (false);
		}
		i--;
		if(i < 5 && i >= 0){
			pages [i].SetActive (true);
		}
		if(i == 0){
			pages [0].SetActive (true);
		}
		// C# keeps the sign in %, so -1 % 2 is -1. Backing from page 0 to the menu shows no
		// advert, but landing on page 2 or page 0 does.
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
	/// Returns to the menu from any page, restoring page 0 for the next visit, and always shows an
	/// advert.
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
