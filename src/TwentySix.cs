/*
 * Moves through three pages inside one screen, hiding pages[i], shifting the shared index i and
 * showing the new page on each next or back press. Passing the last page resets i, restores the
 * menu and writes 5 under a PlayerPrefs key. Backing off the first page restores the menu without
 * that key. Forward finishes show the loading overlay and an ad, while back presses on some steps
 * only broadcast the overlay.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class TwentySix : MonoBehaviour {
	public GameObject[] pages;
	public GameObject menuPage;
	public GameObject thisPage;
	public GameObject loadingbg;
	int i ;


	// Use this for initialization
	void Start () {
		
	}
	
	public void indianksathStart() {
		i= 0; 
		pages[0].SetActive (true);
		thisPage.SetActive (true);
		menuPage.SetActive (false);
	}
	
	public void nextbutton(){
		if(i < 3 && i >=0){
			pages [i].SetActive (false);
		}
		i++;
		if (i < 3 && i >=0) {
			pages [i].SetActive (true);
		}
		if (i == 0) {
			pages[0].SetActive(true);	
		}
		// i is 1 to 3 after the increment, so only the finishing press (i=3) shows the overlay and
		// ad.
		if(i %3 ==0) {
			loadingbg.BroadcastMessage("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
			Advertisement.Show ();
		}
		if(i== 3) {
			thisPage.SetActive(false);
			menuPage.SetActive(true);
			pages[0].SetActive(true);
			i = 0;
			PlayerPrefs.SetInt("twentyseven", 5);
		}
	}
	
	public void backbutton(){
		if(i < 3 && i >=0){
			pages [i].SetActive (false);
		}
		i--;
		if (i < 3 && i >=0) {
			pages [i].SetActive (true);
		}
		if (i == 0) {
			pages[0].SetActive(true);	
		}
		// Only the overlay is broadcast here, with no ad. Backing from page 1 (i=0) triggers it,
		// while backing off page 0 (i=-1, remainder -1) does not.
		if(i%2 ==0) {
			loadingbg.BroadcastMessage("loadingsceneStart", SendMessageOptions.DontRequireReceiver);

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
