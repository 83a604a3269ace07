/*
 * Steps through six pages in thisPage with the shared index i. It returns to menuPage past either
 * end, resetting i to 0 with pages[0] active, and writes 5 under "thirtyfive" on completion. Ads
 * are checked before the resets.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class ThirtyFour : MonoBehaviour {

	public GameObject[] pages;
	public GameObject menuPage;
	public GameObject thisPage;
	public GameObject loadingbg;
	private int i;
	void Start () {
		
	}
	
	public void harkaatksathStart()
	{
		i = 0;
		pages[0].SetActive (true);
		thisPage.SetActive (true);
		menuPage.SetActive (false);
	}
	
	public void nextbutton()
	{
		if(i<6 && i>=0)
		{
			pages[i].SetActive(false);	
		}
		i++;
		if(i<6 && i>=0)
		{
			pages[i].SetActive(true);	
		}
		if(i==0){
			pages[0].SetActive(true);
		}
		// Ads fire on moving onto page 3 and on completion (i=6, tested before the reset).
		if(i==3 || i==6)
		{
			loadingbg.BroadcastMessage("loadingsceneStart",SendMessageOptions.DontRequireReceiver);
			Advertisement.Show();
		}
		if(i==6)
		{
			thisPage.SetActive(false);
			menuPage.SetActive(true);
			pages[0].SetActive(true);
			i=0;
			PlayerPrefs.SetInt("thirtyfive",5);
		}
	}
	public void backbutton()
	{
		if(i<6 && i>=0)
		{
			pages[i].SetActive(false);	
		}
		i--;
		if(i<6 && i>=0)
		{
			pages[i].SetActive(true);	
		}
		if(i==0){
			pages[0].SetActive(true);
		}
		// Checked before the reset. The steps 1→0, 3→2 and 5→4 show an ad, while 0→-1 gives -1 % 2
		// == -1, so no ad.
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
