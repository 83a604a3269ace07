/*
 * Steps through two pages in thisPage with the shared index i. It returns to menuPage past either
 * end, resetting i to 0 and reactivating pages[0], and writes 5 under "thirtysix" on completion.
 * Ad and loadingsceneStart checks run before those resets.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class ThirtyFive : MonoBehaviour {

	public GameObject[] pages;
	public GameObject menuPage;
	public GameObject thisPage;
	public GameObject loadingbg;
	private int i;
	void Start () {
		
	}
	
	public void indianksathStart()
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
		if(i==0){
			pages[0].SetActive(true);
		}
		// Before the reset, i=2 on completion shows an ad; i=1 does not.
		if(i%2==0)
		{
			loadingbg.BroadcastMessage("loadingsceneStart",SendMessageOptions.DontRequireReceiver);
			Advertisement.Show();
		}
		if(i==2)
		{
			thisPage.SetActive(false);
			menuPage.SetActive(true);
			pages[0].SetActive(true);
			i=0;
			PlayerPrefs.SetInt("thirtysix",5);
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
		// From page 1, i=0 shows an ad. From page 0, i=-1, and -1 % 2 is -1 in C#, so the menu
		// returns with no ad.
		if(i%2==0)
		{
			loadingbg.BroadcastMessage("loadingsceneStart",SendMessageOptions.DontRequireReceiver);
			Advertisement.Show();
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
		pages[i].SetActive(false);
		pages[0].SetActive(true);
		i=0;
		loadingbg.BroadcastMessage("loadingsceneStart",SendMessageOptions.DontRequireReceiver);
		Advertisement.Show();
	}
}
