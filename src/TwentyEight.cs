/*
 * Runs a two-page reader that shows pages one at a time by the index i, with menuPage hidden.
 * Forward moves show no advert. Finishing forward returns to the menu, resets i and stores 5 under
 * a PlayerPrefs key. Every back press shows an advert, after any return to the menu.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class TwentyEight : MonoBehaviour {
	public GameObject[] pages;
	public GameObject menuPage;
	public GameObject thisPage;
	public GameObject loadingbg;
	/// <summary>
	/// Visible page index, 0 or 1 between calls.
	/// </summary>
	private int i;

	void Start () {
	
	}

	public void chataiiksathStart(){
		i=0;
		pages [0].SetActive(true);
		thisPage.SetActive (true);
		menuPage.SetActive (false);
	}
	public void nextbutton(){
		// Guards the array while i is 2 or -1.
		if(i < 2 && i >= 0){
			pages [i].SetActive (false);
		}
		i++;
		if(i < 2 && i >= 0){
			pages [i].SetActive (true);
		}
		if(i == 2){
			thisPage.SetActive (false);
			menuPage.SetActive (true);
			pages [0].SetActive (true);
			// Reset before the PlayerPrefs write so the next opening starts at page 0.
			i=0;
			PlayerPrefs.SetInt("twentynine",5);
		}
	}
	public void backbutton(){
		if(i < 2 && i >= 0){
			pages [i].SetActive (false);
		}
		i--;
		if(i < 2 && i >= 0){
			pages [i].SetActive (true);
		}
		if(i == 0){
			pages [0].SetActive (true);
		}
		// Backing from page 0 ends here, restoring the menu and page 0.
		if(i < 0){
			menuPage.SetActive (true);
			thisPage.SetActive (false);
			pages [0].SetActive (true);
			i=0;
		}
		// Comes after the exit block, so the advert also plays when back closes the set.
		loadingbg.BroadcastMessage ("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
		Advertisement.Show ();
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
	/// Returns to the menu from any page with an advert.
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
