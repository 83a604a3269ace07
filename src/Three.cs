/*
 * Runs a four-page reader that steps the index i through pages while menuPage is hidden. Leaving
 * either end shows the menu and resets i to 0. Finishing forward also stores 5 under a PlayerPrefs
 * key. Both buttons check for the exit before checking for adverts. Because of that order, the
 * reset value 0 itself triggers an advert whenever the set is closed.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class Three : MonoBehaviour {
	public GameObject[] pages;
	public GameObject menuPage;
	public GameObject thisPage;
	public GameObject loadingbg;
	/// <summary>
	/// Visible page index, 0..3 between calls.
	/// </summary>
	private int i;

	void Start () {
	
	}

	public void dairaykSathStart(){
		i=0;
		pages [0].SetActive(true);
		thisPage.SetActive (true);
		menuPage.SetActive (false);
	}
	public void nextbutton(){
		// Guards the array while i is 4 or -1.
		if(i < 4 && i >= 0){
			pages [i].SetActive (false);
		}
		i++;
		if(i < 4 && i >= 0){
			pages [i].SetActive (true);
		}
		if(i == 4){
			thisPage.SetActive (false);
			menuPage.SetActive (true);
			pages [0].SetActive (true);
			i=0;
			PlayerPrefs.SetInt("four",5);
		}
		// Runs after the reset, so the advert plays at i = 2 and again on finishing, when i has
		// just become 0.
		if(i%2 ==0){
			loadingbg.BroadcastMessage ("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
			Advertisement.Show ();
		}
	}
	public void backbutton(){
		if(i < 4 && i >= 0){
			pages [i].SetActive (false);
		}
		i--;
		if(i < 4 && i >= 0){
			pages [i].SetActive (true);
		}
		if(i == 0){
			pages [0].SetActive (true);
		}
		if(i < 0){
			menuPage.SetActive (true);
			thisPage.SetActive (false);
			pages [0].SetActive (true);
			i=0;
		}
		// Also checked after the exit reset. Back shows an advert at i = 0, including on leaving
		// to the menu, and at i = 3. It shows none at i = 1 or 2.
		if(i%3 ==0){
			loadingbg.BroadcastMessage ("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
			Advertisement.Show ();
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
