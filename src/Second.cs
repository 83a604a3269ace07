/*
 * Runs a three-page reader inside thisPage. nextbutton and backbutton step the shared index i,
 * swapping which page is active, and leave for menuPage when i runs past either end. On leaving,
 * they reset i to 0 and reactivate pages[0] so the next visit opens on the first page. Passing the
 * last page writes 5 under the PlayerPrefs key "Third". Completion, even-index back steps and
 * menu_button show an ad and send loadingsceneStart to loadingbg.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class Second : MonoBehaviour {

	public GameObject[] pages;
	public GameObject menuPage;
	public GameObject thisPage;
	public GameObject loadingbg;
	/// <summary>
	/// Index of the active page; every handler leaves it in 0..2 before returning, so menu_button
	/// can index pages with it directly.
	/// </summary>
	private int i;
	public bool loadings;
	public Texture loadingstex;
	void Start () {
	
	}
	
	public void charrikSathStart()
	{
		i = 0;
		pages[0].SetActive (true);
		thisPage.SetActive (true);
		menuPage.SetActive (false);
	}

	public void nextbutton()
	{
		if(i<3 && i>=0)
		{
			pages[i].SetActive(false);	
		}
		i++;
		if(i<3 && i>=0)
		{
			pages[i].SetActive(true);	
		}
		if(i==3)
		{
			thisPage.SetActive(false);
			menuPage.SetActive(true);
			pages[0].SetActive(true);
			i=0;
			PlayerPrefs.SetInt("Third",5);
		}
		// i is 0 here only when the chapter was just finished.
		if(i==0)
		{
			Advertisement.Show();
			loadingbg.BroadcastMessage ("loadingsceneStart",SendMessageOptions.DontRequireReceiver);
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
		if(i==0){
			pages[0].SetActive(true);
		}
		if(i<0)
		{
			menuPage.SetActive(true);
			thisPage.SetActive(false);
			pages[0].SetActive(true);
			i=0;
		}
		// Checked after the reset. Stepping back from page 1 (i becomes 0) or past page 0 (i
		// becomes -1, then 0) shows an ad; stepping from page 2 to page 1 does not.
		if(i%2==0)
		{
			loadingbg.BroadcastMessage("loadingsceneStart",SendMessageOptions.DontRequireReceiver);	
			Advertisement.Show();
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
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=MiroLio");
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
		loadingbg.BroadcastMessage("loadingsceneStart",SendMessageOptions.DontRequireReceiver);
		Advertisement.Show();
	}
}
