/*
 * Pages through three page objects inside one screen and swaps between that screen and a menu
 * screen. The start method resets the shared index i and shows the first page. The next and back
 * buttons hide pages[i], move i by one and show the new page. Going past the last page returns to
 * the menu and writes 5 under a PlayerPrefs key. Going before the first page returns to the menu
 * without writing it. Other buttons share or open store links, or jump straight back to the menu.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class TwentyFour : MonoBehaviour {
	public GameObject[] pages;
	public GameObject menuPage;
	public GameObject thisPage;
	public GameObject loadingbg;
	int i ;


	// Use this for initialization
	void Start () {
		
	}
	
	public void kursiksathStart() {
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
		// Next starts with i between 0 and 2, so i%3 is 0 only at i=3, which is the finishing
		// press.
		if(i %3 ==0) {
			loadingbg.BroadcastMessage("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
			Advertisement.Show ();
		}
		if(i== 3) {
			thisPage.SetActive(false);
			menuPage.SetActive(true);
			pages[0].SetActive(true);
			i = 0;
			PlayerPrefs.SetInt("twentyfive", 5);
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
		// C# keeps the sign of the remainder. Backing from page 1 gives i=0 and shows an ad, while
		// backing from page 0 gives -1%2 = -1 and shows none.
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
