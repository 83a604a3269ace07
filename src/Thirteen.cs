/*
 * Steps through two pages in thisPage with the shared index i. Passing the second page writes 5
 * under the PlayerPrefs key "fourteen" and returns to menuPage, and stepping before the first page
 * returns there too. Each exit resets i to 0 and reactivates pages[0]. Only menu_button shows an
 * ad and sends loadingsceneStart to loadingbg.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class Thirteen : MonoBehaviour {
	public GameObject[] pages;
	public GameObject menuPage;
	public GameObject thisPage;
	public GameObject loadingbg;
	private int i;
	public bool loadings;
	public Texture loadingstex;
	void Start () {
		
	}

	public void chataiiksathStart()
	{
		i = 0;
		pages[0].SetActive (true);
		thisPage.SetActive (true);
		menuPage.SetActive (false);
	}
	
	public void nextbutton()
	{
		if(i<2 && i>=0)
		{
			pages[i].SetActive(false);	
		}
		i++;
		if(i<2 && i>=0)
		{
			pages[i].SetActive(true);	
		}
		if(i==2)
		{
			thisPage.SetActive(false);
			menuPage.SetActive(true);
			pages[0].SetActive(true);
			i=0;
			PlayerPrefs.SetInt("fourteen",5);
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
		// pages[i] is hidden before pages[0] is shown. When i is already 0, page 0 therefore ends
		// up active rather than hidden.
		pages[i].SetActive(false);
		pages[0].SetActive(true);
		i=0;
		loadingbg.BroadcastMessage("loadingsceneStart",SendMessageOptions.DontRequireReceiver);
		Advertisement.Show();
	}
}
