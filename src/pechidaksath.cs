/*
 * Runs seven-page stepping between this panel and the menu panel, with index i choosing the active
 * entry of pages. Forward moves past page 6 return to the menu. Back moves landing on an even
 * index show an ad. Unlike the two-page panels, going back to page 0 returns straight to the menu.
 * menu_button always broadcasts loadingsceneStart to loadingbg and shows an ad.
 */
using UnityEngine;

using UnityEngine.Advertisements;
public class pechidaksath : MonoBehaviour {

    public GameObject[] pages;
    public GameObject menuPage;

    public GameObject thisPage;
    public GameObject loadingbg;

    /// <summary>
    /// Index of the active entry in pages; it is 0..6 between calls.
    /// </summary>
    int i = 0;

	// Use this for initialization
	void Start () 
    {
	
	}


    /// <summary>
    /// Opens on page 0 and hides the menu; pages needs seven elements.
    /// </summary>
    public void pechidaksathStart()
    {

        i = 0;
        pages[0].SetActive(true);
        thisPage.SetActive(true);
        menuPage.SetActive(false);


    }
    public void nextbutton()
    {
        if (i < 7 && i >= 0)
        {
            pages[i].SetActive(false);
        }

        i++;

        if (i < 7 && i >= 0)
        {
            pages[i].SetActive(true);
        }

        
        
        
        
        // Ads show on forward moves to pages 3 and 6; finishing (i == 7, not a multiple of 3)
        // shows none.
        if (  i % 3 == 0)
        {
            
            loadingbg.BroadcastMessage("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
            Advertisement.Show();
            
           
        }

        
        
        
        
        
        
        
        // Passing page 6 makes i 7, so page 6 is hidden, nothing new is shown, and this block
        // restores page 0 and returns to the menu. No PlayerPrefs value is written.
        if ( i == 7)
        {
            thisPage.SetActive(false);
            menuPage.SetActive(true);
            pages[0].SetActive(true);
            i = 0;
            
        }
        
    }


   public void backbutton()
    {
        if (i < 7 && i >= 0)
        {
            pages[i].SetActive(false);
        }
        i--;

        if (i < 7 && i >= 0)
        {
            pages[i].SetActive(true);
        }
        
        
        // Ads show when back lands on 4, 2 or 0. Landing on -1 gives -1 % 2 = -1, so no ad shows.
        if (  i % 2 == 0)
        {
            
            loadingbg.BroadcastMessage("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
            Advertisement.Show();
            
           
        }



       // Using <= 0 means back from page 1 shows page 0, shows the ad, and then immediately leaves
       // for the menu.
       if (i <= 0)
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
    /// Hides the current page and re-enables page 0, so the next visit opens on the first page.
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
