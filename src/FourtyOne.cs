/*
 * Runs three-page stepping between this panel and the menu panel, with index i choosing which
 * entry of pages is active. Passing the third page shows an ad, stores a PlayerPrefs flag and
 * returns to the menu. Back presses show an ad when they land on an even index. menu_button resets
 * to page 0 and shows an ad.
 */
using UnityEngine;

using UnityEngine.Advertisements;
public class FourtyOne : MonoBehaviour {



    public GameObject[] pages;
    public GameObject menuPage;

    public GameObject thisPage;

    public GameObject loadingbg;
    /// <summary>
    /// Index of the active entry in pages; it is 0..2 between calls and 0 after each return to the
    /// menu.
    /// </summary>
    int i = 0;
	// Use this for initialization
	void Start () {
	
	}


    /// <summary>
    /// Opens on page 0 and hides the menu; pages must hold three elements for the stepping to work.
    /// </summary>
    public void rassiksathStart()
    {

        i = 0;
        pages[0].SetActive(true);
        thisPage.SetActive(true);
        menuPage.SetActive(false);


    }
    public void nextbutton()
    {
        if (i < 3 && i >= 0)
        {
            pages[i].SetActive(false);
        }

        i++;

        if (i < 3 && i >= 0)
        {
            pages[i].SetActive(true);
        }

        if (i == 0)
        {
            pages[0].SetActive(true);
        }

        
        
        
        // Starting from i >= 0, the index after the increment is at least 1, so only i == 3
        // matches. That is the finishing step, and it is checked before i is reset.
        if (  i % 3 == 0)
        {
            
            loadingbg.BroadcastMessage("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
            Advertisement.Show();
            
           
        }

        
        
        
        
      
        
        
        
        if ( i == 3)
        {
            thisPage.SetActive(false);
            menuPage.SetActive(true);
            pages[0].SetActive(true);
            i = 0;
            // Key "fourtytwo" is set to 5 only when the last page is passed.
            PlayerPrefs.SetInt("fourtytwo", 5);
            
        }
        
    }


   public void backbutton()
    {
        if (i < 3 && i >= 0)
        {
            pages[i].SetActive(false);
        }
        i--;

        if (i < 3 && i >= 0)
        {
            pages[i].SetActive(true);
        }
        
        
        
        
        
        
        // Example: back from page 2 gives i = 1, so no ad. Back from 1 gives 0, so an ad shows.
        // Back from 0 gives -1 % 2 = -1, so there is no ad before the menu return.
        if (  i % 2 == 0)
        {
            
            loadingbg.BroadcastMessage("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
            Advertisement.Show();
            
           
        }



       if (i < 0)
        {
            menuPage.SetActive(true);
            thisPage.SetActive(false);
            pages[0].SetActive(true);
            i = 0;


            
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
    /// Hides whichever page is current, then re-enables page 0 so the next visit starts there.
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
