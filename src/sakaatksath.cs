/*
 * Runs six-page stepping between this panel and the menu panel, tracking the active entry of pages
 * in i. Forward moves show an ad on reaching index 3 and again on passing page 5 (i == 6), which
 * also returns to the menu. Back moves show an ad when they land on an even index, and reaching
 * page 0 sends the reader straight to the menu.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class sakaatksath : MonoBehaviour {


    public GameObject[] pages;
    public GameObject menuPage;

    public GameObject thisPage;
    public GameObject loadingbg;

    /// <summary>
    /// Index of the active entry in pages; it is 0..5 between calls.
    /// </summary>
    int i = 0;

	// Use this for initialization
	void Start () 
    {
	
	}


    /// <summary>
    /// Opens on page 0 and hides the menu; pages needs six elements.
    /// </summary>
    public void sakaatksathStart()
    {

        i = 0;
        pages[0].SetActive(true);
        thisPage.SetActive(true);
        menuPage.SetActive(false);


    }
    public void nextbutton()
    {
        if (i < 6 && i >= 0)
        {
            pages[i].SetActive(false);
        }

        i++;

        if (i < 6 && i >= 0)
        {
            pages[i].SetActive(true);
        }
        
        
        
        
        // After the increment i runs from 1 to 6, so this fires at i = 3 and at i = 6. The second
        // case is the finishing step, checked before i is reset below.
        if (  i % 3 == 0)
        {
            
            loadingbg.BroadcastMessage("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
            Advertisement.Show();
            
           
        }

        
        
        
        
        
        
        
        if ( i == 6)
        {
            thisPage.SetActive(false);
            menuPage.SetActive(true);
            pages[0].SetActive(true);
            i = 0;
            
        }
        
    }


   public void backbutton()
    {
        if (i < 6 && i >= 0)
        {
            pages[i].SetActive(false);
        }
        i--;

        if (i < 6 && i >= 0)
        {
            pages[i].SetActive(true);
        }
        
        
        // Example: back from 5 gives 4, so an ad shows. Back from 4 gives 3, so none shows. Back
        // from 1 gives 0, so an ad shows before the menu exit.
        if (  i % 2 == 0)
        {
            
            loadingbg.BroadcastMessage("loadingsceneStart", SendMessageOptions.DontRequireReceiver);
            Advertisement.Show();
            
           
        }



       // With <= 0, landing on page 0 or on -1 both return to the menu with page 0 re-enabled and
       // i reset.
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
    /// Turns off the current page and turns page 0 on, so only the first page is active for the
    /// next visit.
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
