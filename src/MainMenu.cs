using UnityEngine;


/// <summary>
/// startbutton loads the scene named "level1" through Application.LoadLevel. The facebook and
/// tweeter handlers have empty bodies.
/// </summary>
public class MainMenu : MonoBehaviour {



	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


    public void startbutton()
    {
        Application.LoadLevel("level1");
    }
    public void facebook_menubutton()
    {



    }
    public void tweeter_menubutton()
    {

    }



    public void facebook_Runbutton()
    {

    }
    public void tweeter_Runbutton()
    {

    }


    /// <summary>
    /// Sets the large Android spinner style, then starts the platform activity indicator; Handheld
    /// has effect only on handheld devices.
    /// </summary>
    void Load()
    {
        Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
        Handheld.StartActivityIndicator();
    }
}
