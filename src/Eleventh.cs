/*
 * Works as a two-page reader: meezksathStart opens pages[0], and nextbutton and backbutton step i
 * between 0 and 1. Stepping past page 1 returns to menuPage, resets i and stores 5 under the
 * PlayerPrefs key "twelve". An even i after a step broadcasts loadingsceneStart to loadingbg and
 * shows an ad. OnGUI draws loadingstex over the whole screen while loadings is true.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;

public class Eleventh : MonoBehaviour {
	
	public GameObject []pages;
	public GameObject menuPage, thisPage, loadingbg;
	int i;
	
	public bool loadings ;
	public Texture loadingstex;
	
	
	void Start () {
	}	
	void OnGUI()
	{
		
		if(loadings)
		{
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),loadingstex);
		}
		
	}
	
	public void meezksathStart()
	{
		i=0;
		pages[0].SetActive(true);
		thisPage.SetActive(true);
		menuPage.SetActive(false);
	}
	
	/// <summary>
	/// Suspends 71 times, with aa running from 0 to 70, before clearing loadings, which ends the
	/// full-screen draw in OnGUI.
	/// </summary>
	IEnumerator      loadingoff ()
	{
		
		for (int aa = 0; aa <=70; aa++)
		{
			
			yield return new WaitForSeconds (0f);
			
		}
		loadings= false;
	}
	
	public void nextbutton()
	{
		if (i < 2 && i >= 0)
		{
			pages [i].SetActive (false);
		}
		
		i++;
		
		if (i < 2 && i >= 0)
		{
			pages [i].SetActive (true);
		}
		
		
		if (i == 2) {
			thisPage.SetActive (false);
			menuPage.SetActive (true);
			pages [0].SetActive (true);
			i = 0;
			
			PlayerPrefs.SetInt ("twelve", 5);
			
		}
		
		
		// Example: stepping i from 0 to 1 shows no ad. Stepping from 1 to 2 closes the reader,
		// resets i to 0 and so shows an ad.
		if (i % 2 == 0) {
			loadingbg.BroadcastMessage ("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
			
			Advertisement.Show();
		}
	}
	
	public void backbutton()
	{
		
		if(i<2 && i>=0)
		{
			pages[i].SetActive(false);
		}
		
		i--;
		
		
		
		if(i<2 && i>=0)
		{
			pages[i].SetActive(true);
			
		}
		
		if(i==0)
		{
			pages[0].SetActive(true);
		}
		
		
		
		// This check runs before the i < 0 reset, and -1 % 2 is -1 in C#, so backing out of page 0
		// shows no ad.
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
