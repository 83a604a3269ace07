/*
 * Steps through the three objects in pages, tracking the current page in i and returning to
 * menuPage after the last one. kursiksathStart opens page 0. nextbutton and backbutton hide the
 * current page, move i by one and show the new page; when i is even at the check, they broadcast
 * loadingsceneStart to loadingbg and show a Unity Ads ad. Finishing page 2 stores 5 under the
 * PlayerPrefs key "nine".
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;

public class Eight : MonoBehaviour {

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
	/// <summary>
	/// Yields 71 times, with aa running from 0 to 70, then clears loadings so OnGUI stops drawing
	/// loadingstex over the screen.
	/// </summary>
	IEnumerator      loadingoff ()
	{
		
		for (int aa = 0; aa <=70; aa++)
		{
			
			yield return new WaitForSeconds (0f);
			
		}
		loadings= false;
	}
	
	public void kursiksathStart()
	{
		i=0;
		pages[0].SetActive(true);
		thisPage.SetActive(true);
		menuPage.SetActive(false);
	}

	public void nextbutton() {
				if (i < 3 && i >= 0) {
						pages [i].SetActive (false);
				}
				i ++;
				if (i < 3 && i >= 0) {
						pages [i].SetActive (true);
				}

				if (i == 0) {
						pages [0].SetActive (true);
				}

				if (i == 3) {
						thisPage.SetActive (false);
						menuPage.SetActive (true);
						pages [0].SetActive (true);
						i = 0;
						PlayerPrefs.SetInt ("nine", 5);
				}

				
				// Example: from i = 1, the step gives 2 and shows an ad. From i = 2, the step
				// gives 3, the reset makes i 0, and this check fires again.
				if (i % 2 == 0) {
						loadingbg.BroadcastMessage ("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
		Advertisement.Show();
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

		if(i==0)
		{
			pages[0].SetActive(true);
		}


		
		// In C#, -1 % 2 is -1, so backing out of page 0 shows no ad before the reset below.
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
