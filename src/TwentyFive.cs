/*
 * Runs a four-page reader. The index i selects the active entry of pages while menuPage is hidden.
 * The menu returns when i leaves 0..3, and i is reset to 0. Forward shows an advert on reaching
 * page 3, and finishing stores 5 under a PlayerPrefs key. Backward shows adverts on landing at
 * page 2 or page 0.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class TwentyFive : MonoBehaviour {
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

	public void charrikSathStart(){
		i=0;
		pages [0].SetActive(true);
		thisPage.SetActive (true);
		menuPage.SetActive (false);
	}
	public void nextbutton(){
		// Protects the array access while i is 4 or -1.
		if(i < 4 && i >= 0){
			pages [i].SetActive (false);
		}
		i++;
		if(i < 4 && i >= 0){
			pages [i].SetActive (true);
		}
		// Forward i takes the values 1..4, and only 3 passes. The final step to 4 has no advert.
		if(i%3 ==0){
			loadingbg.BroadcastMessage ("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
			Advertisement.Show ();
		}
		if(i == 4){
			thisPage.SetActive (false);
			menuPage.SetActive (true);
			pages [0].SetActive (true);
			i=0;
			PlayerPrefs.SetInt("twentysix",5);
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
		// Back to 2 or 0 shows an advert. Back to -1 does not, because -1 % 2 is -1.
		if(i%2 ==0){
			loadingbg.BroadcastMessage ("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
			Advertisement.Show ();
		}
		// Restores the menu and page 0 when backing from the first page.
		if(i < 0){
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
	/// Leaves from any page with an advert, leaving page 0 active for next time.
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
