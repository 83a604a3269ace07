/*
 * Walks through seventeen pages inside one screen, tracked by the shared index i. Each next or
 * back press hides pages[i], moves i and shows the new page. Passing the last page, or reaching
 * page 0 by going back, restores the menu and resets i. Chosen steps broadcast loadingsceneStart
 * to the loading background and show an ad. No PlayerPrefs key is written here.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class warzishksath : MonoBehaviour {
	public GameObject[] pages;
	public GameObject menuPage;
	public GameObject thisPage;
	public GameObject loadingbg;
	int i ;


	// Use this for initialization
	void Start () {
		
	}
	
	public void warzishksathStart() {
		i= 0; 
		pages[0].SetActive (true);
		thisPage.SetActive (true);
		menuPage.SetActive (false);
	}
	
	public void nextbutton(){
		if(i < 17 && i >=0){
			pages [i].SetActive (false);
		}
		i++;
		if (i < 17 && i >=0) {
			pages [i].SetActive (true);
		}
		// Of i=1..17, only 3, 6, 9, 12 and 15 pass, so the ad runs on entering those pages but not
		// on finishing at 17.
		if(i%3 ==0) {
			loadingbg.BroadcastMessage("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
			Advertisement.Show ();
		}
		if(i== 17) {
			thisPage.SetActive(false);
			menuPage.SetActive(true);
			pages[0].SetActive(true);
			i = 0;		}
	}
	
	public void backbutton(){
		if(i < 17 && i >=0){
			pages [i].SetActive (false);
		}
		i--;
		if (i < 17 && i >=0) {
			pages [i].SetActive (true);
		}
		if(i%2 ==0) {
			loadingbg.BroadcastMessage("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
			Advertisement.Show ();
		}
		// The test is i<=0, so stepping back from page 1 to page 0 also leaves for the menu. That
		// press reaches i=0 first, so the even check above shows an ad too.
		if(i <=0) {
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
