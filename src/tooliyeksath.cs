/*
 * Runs a three-page reader that steps the index i through pages while menuPage is hidden.
 * nextbutton shows an advert and returns to the menu when it passes the last page. Unlike the
 * exits in backbutton, this one writes no PlayerPrefs value. backbutton leaves to the menu as soon
 * as i drops to 0 or below. So pressing back on page 1 closes the set rather than returning to
 * page 0.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class tooliyeksath : MonoBehaviour {
	public GameObject[] pages;
	public GameObject menuPage;
	public GameObject thisPage;
	public GameObject loadingbg;
	/// <summary>
	/// Visible page index, 0..2 between calls.
	/// </summary>
	private int i;

	void Start () {
	
	}

	public void tooliyeksathStart(){
		i=0;
		pages [0].SetActive(true);
		thisPage.SetActive (true);
		menuPage.SetActive (false);
	}
	public void nextbutton(){
		// Guards the array while i is 3 or -1.
		if(i < 3 && i >= 0){
			pages [i].SetActive (false);
		}
		i++;
		if(i < 3 && i >= 0){
			pages [i].SetActive (true);
		}
		// Forward i runs 1, 2, 3, and only 3 passes, so the advert plays when leaving the last
		// page.
		if(i%3 ==0){
			loadingbg.BroadcastMessage ("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
			Advertisement.Show ();
		}
		if(i == 3){
			thisPage.SetActive (false);
			menuPage.SetActive (true);
			pages [0].SetActive (true);
			i=0;
		}
	}
	public void backbutton(){
		if(i < 3 && i >= 0){
			pages [i].SetActive (false);
		}
		i--;
		if(i < 3 && i >= 0){
			pages [i].SetActive (true);
		}
		// From page 1, i becomes 0 and an advert plays. From page 0, i becomes -1 and none plays,
		// since -1 % 2 is -1.
		if(i%2 ==0){
			loadingbg.BroadcastMessage ("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
			Advertisement.Show ();
		}
		// Uses <= rather than <, so reaching index 0 also closes the set, with pages[0] left
		// active.
		if(i <= 0){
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
	/// Returns to the menu from any page and shows an advert.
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
