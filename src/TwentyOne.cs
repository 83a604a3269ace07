/*
 * Steps through six pages in one screen, tracked by the shared index i, with next and back hiding
 * pages[i] before moving i and showing the new page. Some steps broadcast loadingsceneStart to the
 * loading background and show an ad. Finishing the sixth page returns to the menu, resets i and
 * writes 5 under a PlayerPrefs key. Backing off the first page returns to the menu without that
 * key.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class TwentyOne : MonoBehaviour {
	public GameObject[] pages;
	public GameObject menuPage;
	public GameObject thisPage;
	public GameObject loadingbg;
	int i ;


	// Use this for initialization
	void Start () {
		
	}
	
	public void rassiksathStart() {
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
		// Among i=1..6, only 3 and 6 pass, so ads run on entering the fourth page and on
		// finishing.
		if(i %3 ==0) {
			loadingbg.BroadcastMessage("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
			Advertisement.Show ();
		}
		if(i== 6) {
			thisPage.SetActive(false);
			menuPage.SetActive(true);
			pages[0].SetActive(true);
			i = 0;
			PlayerPrefs.SetInt("twentytwo", 5);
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
		if(i%2 ==0) {
			loadingbg.BroadcastMessage("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
			Advertisement.Show ();
		}
		
		// Backing off page 0 leaves i=-1. The menu is restored and i is reset so the next start or
		// next press indexes page 0 again.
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
