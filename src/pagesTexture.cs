/*
 * Holds menu-level button handlers. The active ones share a store link, open a store listing, and
 * load the scene named "Teeth". startbutton and GK1 have empty bodies. Awake sets the screen sleep
 * timeout so the display stays on.
 */
using UnityEngine;
using UnityEngine.Advertisements;
public class pagesTexture : MonoBehaviour {

    // Use this for initialization

    public GameObject startButton;

    public GameObject menuCanvas;

    public GameObject SecondPannel;


    public int numbers;
    public int nextNumber;
    public int backNumber;


    public GameObject[] Pages;

	void Start () 
    {

        
		
	}

    void Awake()
    {
        // NeverSleep keeps the display awake for as long as this setting is left in place.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

    // Update is called once per frame
    void Update() 
    {

	
	}



    public void startbutton()
    {

        
        
    }

    public void shareBtn()
    {
        SocialNetworks.ShareURL("Sabzio Se Ilaj : Urdu", "https://play.google.com/store/apps/details?id=com.mirolio.sabzio.ilaj.urdu");
    }

    public void moreBtn()
    {

        Application.OpenURL("https://play.google.com/store/apps/developer?id=MiroLio");
    }


   public void MenuButtons()
    {

        // Loads the scene by name with Application.LoadLevel, so a scene named "Teeth" must be in
        // the build settings.
        Application.LoadLevel("Teeth");
       
    }
    public void GK1()
    {

    }

    
   
}
