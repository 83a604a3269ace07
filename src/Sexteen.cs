/*
 * Steps through two pages in thisPage with the shared index i. Passing the second page writes 5
 * under the PlayerPrefs key "seventeen" and returns to menuPage. Stepping before the first page
 * also returns there. Both exits reset i to 0 with pages[0] active, and no ads are shown.
 */
using UnityEngine;

public class Sexteen : MonoBehaviour {
	public GameObject[] pages;
	public GameObject menuPage;
	public GameObject thisPage;
	public GameObject loadingbg;
	private int i;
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
		// The bound is 2, so pages needs at least two entries; i reaching 2 means the last page
		// was passed.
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
			PlayerPrefs.SetInt("seventeen",5);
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
		pages[i].SetActive(false);
		pages[0].SetActive(true);
		i=0;
	}
}
