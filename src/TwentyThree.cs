/*
 * Pages through two page objects within one screen using the shared index i. The next and back
 * buttons hide the current page, move i and show the neighbour. Leaving either end puts the menu
 * back and resets i to 0. The forward exit also writes 5 under a PlayerPrefs key. Ads are tied to
 * leaving the sequence forward and to every back press.
 */
using UnityEngine;
using UnityEngine.Advertisements;
public class TwentyThree : MonoBehaviour {

	public GameObject[] pages;
	public GameObject menuPage;
	public GameObject thisPage;
	public GameObject loadingbg;
	int i ;


	// Use this for initialization
	void Start () {
		
	}
	
	public void BallkSathStart() {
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
		if(i == 2){
			thisPage.SetActive(false);
			menuPage.SetActive(true);
			pages[0].SetActive(true);
			i = 0;
			PlayerPrefs.SetInt("twentyfour", 5);
		}
		// This check runs after the reset above. Finishing sets i back to 0 and shows the ad,
		// while moving from page 0 to page 1 (i=1) does not.
		if (i % 2 == 0) {
			loadingbg.BroadcastMessage("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
			Advertisement.Show ();		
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
		if(i < 0){
			pages[0].SetActive(true);	
			menuPage.SetActive(true);
			thisPage.SetActive(false);
			i = 0;
		}
		// The overlay and ad are unconditional, so they run on every back press, whether it moves
		// to page 0 or leaves for the menu.
		loadingbg.BroadcastMessage("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
		Advertisement.Show ();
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
