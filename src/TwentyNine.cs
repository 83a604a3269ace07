/*
 * Runs a six-page sequence inside one screen, using the shared index i to hide the current page
 * and show its neighbour on each next or back press. Leaving either end restores the menu screen
 * and resets i to 0. Only the forward exit writes 5 under a PlayerPrefs key. Chosen steps
 * broadcast loadingsceneStart to the loading background and show an ad. The share and store
 * buttons hand fixed links to the OS.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class TwentyNine : MonoBehaviour {
	public GameObject[] pages;
	public GameObject menuPage;
	public GameObject thisPage;
	public GameObject loadingbg;
	int i ;


	// Use this for initialization
	void Start () {
		
	}
	
	public void dewaarksathStart() {
		i= 0; 
		pages[0].SetActive (true);
		thisPage.SetActive (true);
		menuPage.SetActive (false);
	}
	
	public void nextbutton(){
		if(i < 6 && i >=0){
			pages [i].SetActive (false);
		}
		i++;
		if (i < 6 && i >=0) {
			pages [i].SetActive (true);
		}
		if (i == 0) {
			pages[0].SetActive(true);	
		}
		// i runs 1 to 6 here, so i%3 is 0 at i=3 (moving onto the fourth page) and at i=6
		// (finishing), which shows the overlay and an ad twice per pass.
		if(i %3 ==0) {
			loadingbg.BroadcastMessage("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
			Advertisement.Show ();
		}
		if(i== 6) {
			thisPage.SetActive(false);
			menuPage.SetActive(true);
			pages[0].SetActive(true);
			i = 0;
			PlayerPrefs.SetInt("thirty", 5);
		}
	}
	
	public void backbutton(){
		if(i < 6 && i >=0){
			pages [i].SetActive (false);
		}
		i--;
		if (i < 6 && i >=0) {
			pages [i].SetActive (true);
		}
		if (i == 0) {
			pages[0].SetActive(true);	
		}
		// Backing onto pages 4, 2 or 0 gives an even i and an ad. Backing off page 0 gives i=-1,
		// and -1%2 = -1, so it skips the ad and just leaves for the menu.
		if(i%2 ==0) {
			loadingbg.BroadcastMessage("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
			Advertisement.Show ();
		}
		
		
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
