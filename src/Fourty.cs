/*
 * Runs the page stepping for a three-entry pages array, swapping between this panel and the menu
 * panel through index i. Forward moves show an ad only when the reader passes the last page. Back
 * moves show one when they land on page 0. Finishing stores a PlayerPrefs flag, and menu_button
 * always broadcasts loadingsceneStart to loadingbg and shows an ad.
 */
using UnityEngine;

using UnityEngine.Advertisements;

public class Fourty : MonoBehaviour {

    public GameObject[] pages;
    public GameObject menuPage;

    public GameObject thisPage;

    public GameObject loadingbg;
    /// <summary>
    /// Index of the active entry in pages; it stays within 0..2 between calls.
    /// </summary>
    int i = 0;
	// Use this for initialization
	void Start () {
	
	}


    /// <summary>
    /// Opens the panel on page 0; pages needs at least one element, and three for the stepping
    /// below.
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

        
        
        
        // i is at least 1 after the increment, so this matches only i == 3, which is the step past
        // the last page. It runs before the block that resets i.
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
            // Key "fourtyone" is set to 5 only on finishing through nextbutton.
            PlayerPrefs.SetInt("fourtyone", 5);
            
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
        
        
        
        
        
        
        // Moving 1 to 0 shows an ad. Moving 2 to 1 does not, and neither does 0 to -1, because -1
        // % 2 is -1 in C#.
        if (  i % 2 == 0)
        {
            
            loadingbg.BroadcastMessage("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
            Advertisement.Show();
            
           
        }



       // Back from page 0 leaves i at -1; this restores page 0, returns to the menu and resets i.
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
    /// Hides the current page before re-enabling page 0, so only page 0 remains active for the next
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
