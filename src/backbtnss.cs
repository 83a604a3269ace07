/*
 * Swaps the visible controls: its one handler, backbtn, hides selectionBtns and Backbtn and shows
 * backbtngm instead.
 */
using UnityEngine;

public class backbtnss : MonoBehaviour {

    public GameObject backbtngm;
    public GameObject selectionBtns;

    public GameObject Backbtn;
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void backbtn()
    {
        selectionBtns.SetActive(false);
        backbtngm.SetActive(true);
        Backbtn.SetActive(false);
    }

   
}
