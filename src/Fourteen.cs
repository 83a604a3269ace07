/*
 * Runs the same two-page stepping as the other page panels, tracking the visible page in i and
 * swapping between this panel and the menu panel. Moving past the last page broadcasts
 * loadingsceneStart, shows an ad, stores a PlayerPrefs flag and returns to the menu. Back presses
 * show an ad only when the new index is even. menu_button always shows one.
 */
using UnityEngine;

using UnityEngine.Advertisements;

public class Fourteen : MonoBehaviour {

    public GameObject[] pages;
    public GameObject menuPage;

    public GameObject thisPage;
    public GameObject loadingbg;

    /// <summary>
    /// Index of the active entry in pages; it is 0 or 1 between calls and is reset to 0 on each
    /// return to the menu.
    /// </summary>
    int i = 0;

	// Use this for initialization
	void Start () {
	
	}




    /// <summary>
    /// Resets to the first page and swaps the menu for this panel; pages must have at least one
    /// element.
    /// </summary>
    public void harkaatksathStart()
    {

        i = 0;
        pages[i].SetActive(true);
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

        if (i == 0)
        {
            pages[0].SetActive(true);
        }

        
        
        // This block runs before the next i == 2 block, which resets i to 0, so the broadcast and
        // ad happen only when the last page is passed.
        if ( i == 2)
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

            // Key "fifteen" is set to 5 only when the reader passes the last page, not on back or
            // menu exits.
            PlayerPrefs.SetInt("fifteen", 5);
            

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
        
        
        
        
        // C# remainder keeps the sign, so -1 % 2 is -1. Going back from page 1 to 0 shows an ad,
        // but going back from page 0 (i = -1) does not.
        if (  i % 2 == 0)
        {
            
            loadingbg.BroadcastMessage("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
            Advertisement.Show();
            
           
        }



       // Runs after the ad check, so the exit to the menu through i = -1 is checked for an ad
       // while i is still -1.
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
    /// Hides the current page, then re-enables page 0, so that only page 0 is active for the next
    /// visit.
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
