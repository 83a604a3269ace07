/*
 * Steps through two pages in thisPage with the shared index i, returning to menuPage past either
 * end with i reset to 0 and pages[0] active. Finishing writes 5 under "seven". It also draws a
 * full-screen loadingstex overlay while loadings is true, which loadingoff clears after 71 yields.
 * An ad and a loadingsceneStart broadcast to loadingbg follow completion, backbutton when i is
 * even, and menu_button.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;

public class Sixth : MonoBehaviour {
	public GameObject[] pages;
	public GameObject menuPage;
	public GameObject thisPage;
	public GameObject loadingbg;
	private int i;
	public bool loadings;
	public Texture loadingstex;
	void Start () {
	
	}
	void OnGUI()
	{
		if (loadings) {
			GUI.DrawTexture (new Rect (0,0,Screen.width,Screen.height), loadingstex);		
		}
	}
	IEnumerator loadingoff()
	{
		// 71 iterations (aa 0 to 70), each deferring to a later frame.
		for(int aa=0;aa<=70;aa++)
		{
			yield return new WaitForSeconds(0.00F);
		}
		loadings = false;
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
		if(i==2)
		{
			thisPage.SetActive(false);
			menuPage.SetActive(true);
			pages[0].SetActive(true);
			i=0;
			PlayerPrefs.SetInt("seven",5);
		}
		// i is 0 here only when the chapter was just finished.
		if(i==0)
		{
			loadingbg.BroadcastMessage("loadingsceneStart",SendMessageOptions.DontRequireReceiver);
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
		// With two pages, every back press leaves i at 0: either page 1 becomes page 0, or page 0
		// becomes -1 and is reset. So this holds on each call.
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
