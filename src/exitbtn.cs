using UnityEngine;

public class exitbtn : MonoBehaviour {

    public GameObject exitTexture;

    // Use this for initialization
    void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

    public void exitbtnnew()
    {
        exitTexture.SetActive(true);
    }

    /// <summary>
    /// Application.Quit is ignored in the Unity Editor and only closes a built player.
    /// </summary>
    public void yesbtnnew()
    {
        Application.Quit();
    }

    public void nobtnnew()
    {
        exitTexture.SetActive(false);
    }
	
}
