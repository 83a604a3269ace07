/*
 * Works as a three-page reader: indianksathStart opens pages[0], and nextbutton and backbutton
 * move i by one page. Going past page 2 returns to menuPage, resets i and stores 5 under the
 * PlayerPrefs key "sixteen".
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class Fifteen : MonoBehaviour {
	
	public GameObject []pages;
	public GameObject menuPage, thisPage, loadingbg;
	int i;
	
	
	void Start () {
	}	
	
	public void indianksathStart()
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
		
		if (i == 0)
		{
			pages [0].SetActive (true);
		}
		
		// Forward moves test i % 3 before the reset. Only the step from 2 to 3, which leaves the
		// reader, broadcasts loadingsceneStart and shows an ad; the steps to 1 and 2 show none.
		if (i % 3 == 0) {
			loadingbg.BroadcastMessage ("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
			Advertisement.Show();
		}
		
		
		if (i == 3) {
			thisPage.SetActive (false);
			menuPage.SetActive (true);
			pages [0].SetActive (true);
			i = 0;
			
			PlayerPrefs.SetInt ("sixteen", 5);
			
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
		
		
		// Backward moves use i % 2. Stepping back to page 0 shows an ad. Backing out from page 0
		// gives -1 % 2 = -1 in C#, so it shows none before the reset below.
		if (i % 2 == 0) {
			loadingbg.BroadcastMessage ("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
			Advertisement.Show();
		}
		if (i < 0) {
			menuPage.SetActive (true);
			thisPage.SetActive (false);
			pages [0].SetActive (true);
			i = 0;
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
		pages [i].SetActive (false);
		pages [0].SetActive (true);
		i = 0;
		loadingbg.BroadcastMessage ("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
		Advertisement.Show();
	}
}
