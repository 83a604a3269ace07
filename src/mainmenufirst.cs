/*
 * Switches from the first menu canvas to a second panel and covers the screen with a loading
 * texture for a fixed number of frames. Start shows the menu and clears the overlay flag.
 * startbutton sets the flag, starts the loadingoff coroutine that clears it, swaps the panels and
 * shows an ad. Awake stops the screen from sleeping while the app runs.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

public class mainmenufirst : MonoBehaviour {

    // Use this for initialization

    public GameObject menuCanvas;

    public GameObject SecondPannel;

    public GameObject bachbtn;


    public int numbers;
    public int nextNumber;
    public int backNumber;
    public bool loadings;
    public Texture loadingstex;

	/// <summary>
	/// Sets the initial state on scene start: menu shown, second panel hidden, overlay off.
	/// </summary>
	void Start () 
    {

        menuCanvas.SetActive(true);
        SecondPannel.SetActive(false);
        loadings = false;
		
	}

    void Awake()
    {
        // NeverSleep stops the device from dimming or locking the screen while the app runs.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

    // Update is called once per frame
    void Update() 
    {

	
	}

    void OnGUI()
    {
        if (loadings == true)
        {
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), loadingstex);
        }

    }

    /// <summary>
    /// Yields 71 times (aa 0..70), resuming after each WaitForSeconds(0), and then turns the
    /// overlay off.
    /// </summary>
    IEnumerator loadingoff()
    {

        for (int aa = 0; aa <= 70; aa++)
        {

            yield return new WaitForSeconds(0);
        }

        loadings = false;

    }



    public void startbutton()
    {
        loadings = true;
        // Starts the coroutine by its name string, so renaming loadingoff requires changing this
        // string too. The overlay set on the previous line stays up until the coroutine finishes.
        StartCoroutine("loadingoff");

        menuCanvas.SetActive(false);
        SecondPannel.SetActive(true);
        bachbtn.SetActive(true);

        Advertisement.Show();


        
    }

    public void shareBtn()
    {
        SocialNetworks.ShareURL("Sabzio Se Ilaj : Urdu", "https://play.google.com/store/apps/details?id=com.mirolio.sabzio.ilaj.urdu");
    }

    public void moreBtn()
    {

        Application.OpenURL("https://play.google.com/store/apps/developer?id=MiroLio");
    }

    public void likeBtn()
    {

        Application.OpenURL("https://play.google.com/store/apps/details?id=com.mirolio.sabzio.ilaj.urdu");

    }

    
    
    
   
}
