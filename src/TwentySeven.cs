/*
 * Handles a two-page sequence inside one screen using the shared index i. The start method shows
 * the first page and hides the menu. Next hides pages[i], advances i and shows the following page.
 * Passing the second page shows the overlay and an ad, returns to the menu and writes 5 under a
 * PlayerPrefs key. Back behaves the same way in reverse but shows the overlay and an ad on every
 * press.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class TwentySeven : MonoBehaviour {
	public GameObject[] pages;
	public GameObject menuPage;
	public GameObject thisPage;
	public GameObject loadingbg;
	int i ;


	// Use this for initialization
	void Start () {
		
	}
	
	public void harkaatksathStart() {
		i= 0; 
		pages[0].SetActive (true);
		thisPage.SetActive (true);
		menuPage.SetActive (false);
	}
	
	public void nextbutton(){
		if(i < 2 && i >=0){
			pages [i].SetActive (false);
		}
		i++;
		if (i < 2 && i >=0) {
			pages [i].SetActive (true);
		}
		if (i == 0) {
			pages[0].SetActive(true);	
		}
		// i becomes 2 only when leaving the second page, so the ad runs once, just before the
		// return to the menu below.
		if(i == 2) {
			loadingbg.BroadcastMessage("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
			Advertisement.Show ();
		}
		if(i== 2) {
			thisPage.SetActive(false);
			menuPage.SetActive(true);
			pages[0].SetActive(true);
			i = 0;
			PlayerPrefs.SetInt("twentyeight", 5);
		}
	}
	
	public void backbutton(){
		if(i < 2 && i >=0){
			pages [i].SetActive (false);
		}
		i--;
		if (i < 2 && i >=0) {
			pages [i].SetActive (true);
		} 
		if (i == 0) {
			pages[0].SetActive(true);	
		}
			// These calls sit outside any condition, so every back press shows the overlay and an
			// ad, including the one that leaves for the menu.
			loadingbg.BroadcastMessage("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
			Advertisement.Show ();
		
		
		if(i<0) {
			menuPage.SetActive(true);
			thisPage.SetActive(false);
			pages[0].SetActive(true);
			i = 0;
		}
	}
	
	
	// Update is called once per frame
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
	public void menu_button()
	{
		
		menuPage.SetActive (true);
		thisPage.SetActive (false);
		pages[i].SetActive(false);
		pages[0].SetActive(true);
		i=0;
		loadingbg.BroadcastMessage("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
		Advertisement.Show ();
		
	}	
}
