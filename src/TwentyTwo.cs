/*
 * Shows three pages inside one screen one at a time. The shared index i selects the visible page,
 * and the next and back buttons step it by one. Leaving past the third page returns to the menu,
 * resets i and writes 5 under a PlayerPrefs key. Backing off the first page returns to the menu
 * without that key.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class TwentyTwo : MonoBehaviour {
	public GameObject[] pages;
	public GameObject menuPage;
	public GameObject thisPage;
	public GameObject loadingbg;
	int i ;


	// Use this for initialization
	void Start () {
		
	}
	
	public void dairaykSathStart() {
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
		// i%2 is 0 only at i=2 here, so the overlay and ad appear when moving onto the third page,
		// not when finishing at i=3.
		if(i %2 ==0) {
			loadingbg.BroadcastMessage("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
			Advertisement.Show ();
		}
		if(i== 3) {
			thisPage.SetActive(false);
			menuPage.SetActive(true);
			pages[0].SetActive(true);
			i = 0;
			PlayerPrefs.SetInt("twentythree", 5);
		}
	}
	
	/// <summary>
	/// Back shows no overlay and no ad. From page 0, i becomes -1, and the branch below returns to
	/// the menu.
	/// </summary>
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
