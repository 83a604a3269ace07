/*
 * Works as a three-page reader: BallkSathStart shows page 0, and nextbutton and backbutton move i
 * by one step, hiding the old page and showing the new one. Moving past page 2 returns to
 * menuPage, resets i and stores 5 under the PlayerPrefs key "ninteen".
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class Eighteen : MonoBehaviour {



	public GameObject []pages;
	public GameObject menuPage, thisPage, loadingbg;
	int i;
	
	
	void Start () {
	}	
	
	public void BallkSathStart()
	{
		i=0;
		pages[0].SetActive(true);
		thisPage.SetActive(true);
		menuPage.SetActive(false);
	}
	
	public void nextbutton()
	{
		if (i < 3 && i >= 0)
		{
			pages [i].SetActive (false);
			
		}
		
		i++;
		
		if (i < 3 && i >= 0)
		{
			pages [i].SetActive (true);
			
		}
		
		
		if (i == 3) {
			thisPage.SetActive (false);
			menuPage.SetActive (true);
			pages [0].SetActive (true);
			i = 0;
			
			PlayerPrefs.SetInt ("ninteen", 5);
			
		}
		
		
		if (i % 2 == 0) {
			loadingbg.BroadcastMessage ("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
			
			Advertisement.Show();
		}
	}
	
	public void backbutton()
	{
		
		if(i<3 && i>=0)
		{
			pages[i].SetActive(false);
		}
		
		i--;
		
		
		
		if(i<3 && i>=0)
		{
			pages[i].SetActive(true);
			
		}
		
		if(i==0)
		{
			pages[0].SetActive(true);
		}
		
		
		// This reset runs before the ad check, so backing out of page 0 sets i to 0 and then shows
		// an ad. After either move, an even i triggers the broadcast and Advertisement.Show.
		if (i < 0) {
			pages [0].SetActive (true);
			menuPage.SetActive (true);
			thisPage.SetActive (false);
			i = 0;
		}
		
		
		
		if (i % 2 == 0) {
			loadingbg.BroadcastMessage ("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
			Advertisement.Show();
		}
		
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	public void share_button()
	{
		SocialNetworks.ShareURL ("Sabzio Se Ilaj : Urdu", "https://play.google.com/store/apps/details?id=com.mirolio.sabzio.ilaj.urdu");
		
	}
	
	public void more_button()
	{
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=MiroLio"); 
		
	}
	
	public void like_button()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.mirolio.sabzio.ilaj.urdu"); 
		
	}
	
	public void menu_button() {
		menuPage.SetActive(true);
		thisPage.SetActive(false);
		// pages[i] is hidden before i is reset, so the page in view is the one that gets switched
		// off.
		pages [i].SetActive (false);
		pages [0].SetActive (true);
		i = 0;
		loadingbg.BroadcastMessage ("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
		Advertisement.Show();
	}
}
