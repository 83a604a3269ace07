/*
 * Works as a four-page reader: dewaarksathStart opens pages[0], and nextbutton and backbutton move
 * i by one page. Going past page 3 returns to menuPage, resets i and stores 5 under the
 * PlayerPrefs key "six". Some moves also broadcast loadingsceneStart to loadingbg and show an ad.
 * OnGUI covers the screen with loadingstex while loadings is true, and loadingoff clears that flag
 * after 71 yields.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;

public class Fifth : MonoBehaviour {
	
	
	
	public GameObject []pages;
	public GameObject menuPage, thisPage, loadingbg;
	int i;
	
	public bool loadings ;
	public Texture loadingstex;
	
	
	void Start () {
	}	
	public void dewaarksathStart()
	{
		i=0;
		pages[0].SetActive(true);
		thisPage.SetActive(true);
		menuPage.SetActive(false);
	}
	void OnGUI()
	{
		
		if(loadings)
		{
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),loadingstex);
		}
		
	}
	IEnumerator      loadingoff ()
	{
		
		for (int aa = 0; aa <=70; aa++)
		{
			
			yield return new WaitForSeconds (0f);
			
		}
		loadings= false;
	}
	
	public void nextbutton() {
		if (i < 4 && i >= 0) {
			pages [i].SetActive (false);
		}
		i ++;
		if (i < 4 && i >= 0) {
			pages [i].SetActive (true);
		}
		
		if (i == 0) {
			pages [0].SetActive (true);
		}
		if (i == 4) {
			thisPage.SetActive (false);
			menuPage.SetActive (true);
			pages [0].SetActive (true);
			i = 0;
			PlayerPrefs.SetInt ("six", 5);
		}
		
		
		// This check runs after the reset. Stepping i from 2 to 3 shows an ad, since 3 % 3 is 0.
		// Stepping from 3 to 4 resets i to 0 and shows one too. The steps to 1 and 2 show none.
		if (i % 3 == 0) {
			loadingbg.BroadcastMessage ("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
			Advertisement.Show();
		}
	}
	
	
	public void backbutton()
	{
		
		if(i<4 && i>=0)
		{
			pages[i].SetActive(false);
		}
		
		i--;
		
		
		
		if(i<4 && i>=0)
		{
			pages[i].SetActive(true);
			
		}
		
		if(i==0)
		{
			pages[0].SetActive(true);
		}
		
		// The reset comes before the i % 2 check, so backing out of page 0 leaves i at 0 and shows
		// an ad.
		if (i < 0) {
			menuPage.SetActive (true);
			thisPage.SetActive (false);
			pages [0].SetActive (true);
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
		pages [i].SetActive (false);
		pages [0].SetActive (true);
		i = 0;
		loadingbg.BroadcastMessage ("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
		Advertisement.Show();
	}
	
	
}
