/*
 * Steps through a two-page panel, showing one entry of pages at a time and switching between this
 * panel and a menu panel. The private index i picks the visible page. nextbutton and backbutton
 * hide the current page, move i, show the new page, and return to the menu once i leaves 0..1.
 * Passing the last page also stores a PlayerPrefs value. Returning from the last page, every back
 * press and menu_button all broadcast loadingsceneStart to loadingbg and show an ad.
 */
using UnityEngine;
using System.Collections;

using UnityEngine.Advertisements;
public class Four : MonoBehaviour {

    public GameObject[] pages;
    public GameObject menuPage;

    public GameObject thisPage;
    public GameObject loadingbg;

    /// <summary>
    /// Index of the active entry in pages; it is 0 or 1 between calls, and every return to the menu
    /// resets it to 0.
    /// </summary>
    int i = 0;



    public bool loadings;
    public Texture loadingstex;

	// Use this for initialization
	void Start () {
	
	}


    void OnGUI()
    {
        // While loadings is true, the texture is drawn over the full screen rect on every GUI
        // pass.
        if (loadings == true)
        {
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), loadingstex);
        }

    }

    /// <summary>
    /// Yields 71 times (aa runs from 0 through 70), resuming after each WaitForSeconds(0), then
    /// clears loadings, which stops the full-screen draw in OnGUI.
    /// </summary>
    IEnumerator loadingoff()
    {

        for (int aa = 0; aa <= 70; aa++)
        {

            yield return new WaitForSeconds(0);
        }

        loadings = false;

    }




    /// <summary>
    /// Resets to the first page and swaps the menu for this panel; pages needs at least one
    /// element.
    /// </summary>
    public void chataiiksathStart()
    {

        i = 0;
        pages[i].SetActive(true);
        thisPage.SetActive(true);
        menuPage.SetActive(false);


    }

    public void nextbutton()
    {
        // The range check is needed because i can reach 2 here; pages is only indexed while i is 0
        // or 1.
        if (i < 2 && i >= 0)
        {
            pages[i].SetActive(false);
        }

        i++;

        if (i < 2 && i >= 0)
        {
            pages[i].SetActive(true);
        }
        // Example: from i=1, page 1 is hidden, i becomes 2, and no page is shown, so this block
        // restores page 0 for the next visit and returns to the menu.
        if (i == 2)
        {
            thisPage.SetActive(false);
            menuPage.SetActive(true);
            pages[0].SetActive(true);
            i = 0;

            PlayerPrefs.SetInt("five", 5);

            // DontRequireReceiver keeps the broadcast from logging an error when nothing under
            // loadingbg has a loadingsceneStart method.
            loadingbg.BroadcastMessage("loadingsceneStart", SendMessageOptions.DontRequireReceiver);

            Advertisement.Show();
        }
    }

   /// <summary>
   /// From i=1 this shows page 0 and stays. From i=0, i becomes -1, the range checks show nothing,
   /// and the i&lt;0 block returns to the menu. The broadcast and ad at the end run on every press.
   /// </summary>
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


       if (i < 0)
        {
            menuPage.SetActive(true);
            thisPage.SetActive(false);
            pages[0].SetActive(true);
            i = 0;


            
        }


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
    /// Hides the current page before re-enabling page 0, so that only page 0 is active when the
    /// panel opens again.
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
