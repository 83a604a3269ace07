/*
 * Runs two-page stepping between this panel and the menu panel through index i, and carries the
 * same full-screen loading overlay fields as the menu scripts. The ad checks run after the
 * menu-return blocks have reset i, so they test the final index. Finishing and every back press
 * therefore end with an ad, while moving from page 0 to page 1 does not. Finishing also stores a
 * PlayerPrefs flag.
 */
using UnityEngine;
using System.Collections;

using UnityEngine.Advertisements;
public class Ninth : MonoBehaviour {

    public GameObject[] pages;
    public GameObject menuPage;

    public GameObject thisPage;
    public GameObject loadingbg;

    /// <summary>
    /// Index of the active entry in pages; it is 0 or 1 between calls.
    /// </summary>
    int i = 0;


    public bool loadings;
    public Texture loadingstex;

    /// <summary>
    /// Draws loadingstex over the full screen rect on each GUI pass while loadings is true.
    /// </summary>
    void OnGUI()
    {
        if (loadings == true)
        {
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), loadingstex);
        }

    }


    /// <summary>
    /// Yields 71 times (aa from 0 through 70) with WaitForSeconds(0), then clears loadings, which
    /// ends the overlay.
    /// </summary>
    IEnumerator loadingoff()
    {

        for (int aa = 0; aa <= 70; aa++)
        {

            yield return new WaitForSeconds(0);
        }

        loadings = false;

    }
	// Use this for initialization
	void Start () {
	
	}


    /// <summary>
    /// Opens on page 0 and hides the menu; pages needs two elements.
    /// </summary>
    public void meezksathStart()
    {

        i = 0;
        pages[0].SetActive(true);
        thisPage.SetActive(true);
        menuPage.SetActive(false);


    }
    public void nextbutton()
    {
        if (i < 2 && i >= 0)
        {
            pages[i].SetActive(false);
        }

        i++;

        if (i < 2 && i >= 0)
        {
            pages[i].SetActive(true);
        }

        if (i == 2)
        {
            thisPage.SetActive(false);
            menuPage.SetActive(true);
            pages[0].SetActive(true);
            i = 0;

            // Key "ten" is set to 5 only when the reader passes page 1.
            PlayerPrefs.SetInt("ten", 5);

        }
        
        
        
        // Because this follows the reset, passing the last page reaches here with i = 0 and shows
        // an ad. Moving from page 0 to page 1 leaves i = 1, so no ad shows.
        if (  i % 2 == 0)
        {
            
            loadingbg.BroadcastMessage("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
            Advertisement.Show();
            
           
        }
    }

   public void backbutton()
    {
        if (i < 2 && i >= 0)
        {
            pages[i].SetActive(false);
        }
        i--;

        if (i < 2 && i >= 0)
        {
            pages[i].SetActive(true);
        }

        
        
        if (i == 0)
        {
            pages[0].SetActive(true);
        }

       // Back from page 0 gives i = -1; the reset to 0 happens before the ad check below.
       if (i < 0)
        {
            menuPage.SetActive(true);
            thisPage.SetActive(false);
            pages[0].SetActive(true);
            i = 0;


            
        }



       
        
        
        
        // After the reset i is always 0 here (from 1 to 0, or from -1 reset to 0), so every back
        // press shows an ad.
        if (  i % 2 == 0)
        {
            
            loadingbg.BroadcastMessage("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
            Advertisement.Show();
            
           
        }
       
    }


	// Update is called once per frame
	void Update () {
	
	}



    public void share_button()
    {
        SocialNetworks.ShareURL("Sabzio Se Ilaj : Urdu", "https://play.google.com/store/apps/details?id=com.mirolio.sabzio.ilaj.urdu");

    }

    public void more_button()
    {

        Application.OpenURL("https://play.google.com/store/apps/developer?id=MiroLio");



    }

    public void like_button()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.mirolio.sabzio.ilaj.urdu");
    }


    /// <summary>
    /// Hides the current page, then re-enables page 0, so the next visit opens on it.
    /// </summary>
    public void menu_button()
    {
        menuPage.SetActive(true);
        thisPage.SetActive(false);
        pages[i].SetActive(false);
        pages[0].SetActive(true);
        i = 0;
        loadingbg.BroadcastMessage("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
        Advertisement.Show();
    }
}
