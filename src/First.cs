/*
 * Pages through four page objects on a reading panel, switching between that panel and a menu,
 * showing an ad on some page turns and opening share or store links. The field i holds the current
 * page index and is used by every navigation method. Calling BallkSathStart first resets it to 0.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class First : MonoBehaviour {

	public GameObject[] pages;
	public GameObject menuPage;
	public GameObject thisPage;
	public GameObject loadingbg;
	private int i;
	void Start () {
		
	}

	public void BallkSathStart(){
		i=0;
		pages [0].SetActive(true);
		thisPage.SetActive (true);
		menuPage.SetActive (false);

	}
	public void nextbutton()
	{
		// Between calls i stays within 0 to 3, so this check only guards the increment below.
		if (i < 4 & i >= 0) {
			pages[i].SetActive(false);
		}
		i += 1;
		if (i < 4 & i >= 0) {
			

			pages [i].SetActive (true);
		}
		// Moving past the last page (index 3) returns to the menu. It also leaves page 0 active
		// and rewinds i for the next visit.
		if (i == 4) {
			thisPage.SetActive(false);
			menuPage.SetActive (true);
			pages [0].SetActive (true);
			i = 0;
			PlayerPrefs.SetInt("Second",5);
		}
		// Shows an ad only on reaching index 3, for example 2 → 3. After the wrap to 0, no ad is
		// shown.
		if (i != 0 && i % 3 == 0) {
			Advertisement.Show ();
			loadingbg.BroadcastMessage ("loadingsceneStart",SendMessageOptions.DontRequireReceiver);
		}
	}




	public void backbutton()
	{
		if (i < 4 & i >= 0) {
			pages[i].SetActive(false);
		}
		i -= 1;
		if (i < 4 & i >= 0) {
			pages[i].SetActive(true);
		}
		if (i ==0) {
			pages [0].SetActive (true);
		}
		// Going back from page 0 lands here: the menu is restored and i is clamped to 0.
		if (i < 0) {
			pages [0].SetActive (true);
			menuPage.SetActive (true);
			thisPage.SetActive(false);
			i = 0;
		}
		// Fires on every even index after going back, including 0. For example, 3 → 2, 1 → 0 and
		// leaving to the menu all show an ad.
		if (	i % 2 == 0) {
			loadingbg.BroadcastMessage ("loadingsceneStart",SendMessageOptions.DontRequireReceiver);
			Advertisement.Show ();
		}
	}




	
	void Update () {
	}




	public void share_button()
	{
		SocialNetworks.ShareURL("Sabzio Se Ilaj : Urdu", "https://play.google.com/store/apps/details?id=com.mirolio.sabzio.ilaj.urdu");   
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
		
		menuPage.SetActive(true);
		thisPage.SetActive(false);
		pages[i].SetActive (false);
		pages[0].SetActive (true);
		i = 0;

		loadingbg.BroadcastMessage ("loadingsceneStart",SendMessageOptions.DontRequireReceiver);
		Advertisement.Show ();
	}




}
