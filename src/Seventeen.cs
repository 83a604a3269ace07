/*
 * Steps through three pages in thisPage with nextbutton and backbutton, using i as the active
 * index. Passing the last page writes 5 under the PlayerPrefs key "eighteen". Stepping before the
 * first page returns to menuPage. Both exits reset i to 0 with pages[0] active, and no ad or
 * loading message is sent.
 */
using UnityEngine;

public class Seventeen : MonoBehaviour {

	public GameObject[] pages;
	public GameObject menuPage;
	public GameObject thisPage;
	public GameObject loadingbg;
	private int i;
	void Start () {
		
	}
	
	public void kursiksathStart()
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
		if(i==0){
			pages[0].SetActive(true);
		}
		// Reached only by stepping past page 2. pages[0] is reactivated so that the next
		// kursiksathStart finds page 0 showing, and the PlayerPrefs value is rewritten on every
		// completion.
		if(i==3)
		{
			thisPage.SetActive(false);
			menuPage.SetActive(true);
			pages[0].SetActive(true);
			i=0;
			PlayerPrefs.SetInt("eighteen",5);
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
	}
}
