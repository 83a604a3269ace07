/*
 * Runs two-page stepping between this panel and the menu panel, with index i choosing the visible
 * entry of pages. Passing the last page shows an ad, stores a PlayerPrefs flag and returns to the
 * menu. Every back press and every menu_button press broadcasts loadingsceneStart to loadingbg and
 * shows an ad.
 */
using UnityEngine;

using UnityEngine.Advertisements;
public class Ninteen : MonoBehaviour {

    public GameObject[] pages;
    public GameObject menuPage;

    public GameObject thisPage;
    public GameObject loadingbg;

    /// <summary>
    /// Index of the active entry in pages; it is 0 or 1 between calls.
    /// </summary>
    int i = 0;
	// Use this for initialization
	void Start () {
	
	}


    /// <summary>
    /// Starts on page 0 and swaps the menu for this panel; pages needs two elements.
    /// </summary>
    public void dairaykSathStart()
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




        // i is 1 or 2 here, so the ad shows only when moving past page 1. It is checked before the
        // block below resets i to 0.
        if (i % 2 == 0)
        {
            loadingbg.BroadcastMessage("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
            Advertisement.Show();

        }



        if ( i == 2)
        {
            thisPage.SetActive(false);
            menuPage.SetActive(true);
            pages[0].SetActive(true);
            i = 0;

            // Key "twenty" is set to 5 only on finishing through nextbutton.
            PlayerPrefs.SetInt("twenty", 5);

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

       // Back from page 0 leaves i at -1 with no page shown; this returns to the menu with page 0
       // re-enabled.
       if (i < 0)
        {
            menuPage.SetActive(true);
            thisPage.SetActive(false);
            pages[0].SetActive(true);
            i = 0;


            
        }

        // Runs on every back press, whether it stays on page 0 or leaves to the menu.
        loadingbg.BroadcastMessage("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
        Advertisement.Show();
       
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
    /// Hides the current page, then re-enables page 0, so the next visit opens on page 0.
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
