/*
 * Steps through three pages in thisPage with the shared index i. It returns to menuPage past the
 * last page or on reaching index 0 going back, resetting i to 0 with pages[0] active. No
 * PlayerPrefs value is written.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class seerioksath : MonoBehaviour {

	public GameObject[] pages;
	public GameObject menuPage;
	public GameObject thisPage;
	public GameObject loadingbg;
	private int i;
	void Start () {
		
	}
	
	public void seerioksathStart()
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
		// After the increment i is 1 to 3, so this holds only at 3, and the ad plays before the
		// return to menu.
		if(i%3==0)
		{
			loadingbg.BroadcastMessage("loadingsceneStart",SendMessageOptions.DontRequireReceiver);
			Advertisement.Show();
		}
		if(i==3)
		{
			thisPage.SetActive(false);
			menuPage.SetActive(true);
			pages[0].SetActive(true);
			i=0;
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
		if(i%2==0)
		{
			loadingbg.BroadcastMessage("loadingsceneStart",SendMessageOptions.DontRequireReceiver);
			Advertisement.Show();
		}
		// Uses <= 0, so stepping back from page 1 onto page 0, after its ad, also returns to
		// menuPage. Stepping back from page 0 does the same, with no ad since -1 % 2 is -1.
		if(i<=0)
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
