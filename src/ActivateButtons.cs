/*
 * Keeps one entry of allButtons active at a time and switches on extra entries when reward flags
 * are set. Each of the 42 numbered public methods, from first to fourtyTwo, deactivates entries 0
 * through 41 and then activates one entry, with method number n selecting index n-1. Eleven of
 * them then call Advertisement.Show from Unity Ads. rewardedvideos is a separate path driven by
 * the public boolean flags: for each flag that is set, it activates the matching entry, clears the
 * flag and hides RewardedBG, and it never deactivates anything. closebtn only hides rewardGuiOpen.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class ActivateButtons : MonoBehaviour {

    

    /// <summary>
    /// Both paths share this zero-based list, and flag number n and method number n both map to
    /// index n-1, so second2 and second() each touch allButtons[1]. The selection methods read
    /// indices 0 to 41, so the array needs at least 42 assigned entries or they throw.
    /// rewardedvideos can reach index 43 when fourty44 is set.
    /// </summary>
    public GameObject[] allButtons;
    /// <summary>
    /// rewardedvideos sets this inactive whenever it handles at least one flag; when no flag is
    /// set, it keeps its current state.
    /// </summary>
    public GameObject RewardedBG;

    /// <summary>
    /// These flags are read and reset only in rewardedvideos, starting from second2, and nothing in
    /// this class sets any of them to true. A flag numbered n stands for index n-1 of allButtons.
    /// </summary>
    public bool first1 = false;
    public bool second2 = false;
    public bool third3 = false;
    public bool fourth4 = false;
    public bool fifth5 = false;
    public bool sixth6 = false;
    public bool seven7 = false;
    public bool eight8 = false;
    public bool ninth9 = false;
    public bool ten10 = false;
    public bool eleven11 = false;
    public bool twelve12 = false;

    public bool thirteen13 = false;
    public bool fourteen14 = false;
    public bool fifteen15 = false;
    public bool sixteen16 = false;
    public bool seventeen17 = false;
    public bool eighteen18 = false;
    public bool ninteen19 = false;
    public bool twenty20 = false;
    public bool twenty21 = false;
    public bool twenty22 = false;
    public bool twenty23 = false;
    public bool twenty24 = false;
    public bool twenty25 = false;
    public bool twenty26 = false;
    public bool twenty27 = false;
    public bool twenty28 = false;
    public bool twenty29 = false;
    public bool thirty30 = false;
    public bool thirty31 = false;
    public bool thirty32 = false;
    public bool thirty33 = false;
    public bool thirty34 = false;
    public bool thirty35 = false;
    public bool thirty36 = false;
    public bool thirty37 = false;
    public bool thirty38 = false;
    public bool thirty39 = false;
    public bool fourty40 = false;
    public bool fourty41 = false;
    public bool fourty42 = false;
    public bool fourty43 = false;
     public bool fourty44 = false;
   

    public string zoneId = "rewardedVideoZone";
    public int rewardQty = 250;
    /// <summary>
    /// Only closebtn uses this object, and only to deactivate it.
    /// </summary>
    public GameObject rewardGuiOpen;

	void Start () {

    
    }

	void OnGUI()
	{
	}

	/// <summary>
	/// Checks every flag in ascending order in independent if blocks, so several set flags are all
	/// handled in one call. Example: with third3 and ten10 true, allButtons[2] and allButtons[9]
	/// are activated, both flags end false, and RewardedBG is set inactive twice, with the same
	/// result as once. With no flag set, the call changes nothing. Entries that are already active
	/// stay active, because unlike the numbered selection methods this path never deactivates
	/// anything.
	/// </summary>
	public void rewardedvideos()
	{
			
        // Handling starts at second2 and index 1; no block here activates index 0.
        if (second2 == true)
        {
            allButtons[1].SetActive(true);
            // Resetting the flag right after use means a second call skips this block until the
            // flag is set to true again.
            second2 = false;
            // Each block hides the background itself, so it closes no matter which single flag
            // triggered the call.
            RewardedBG.SetActive(false);
        }

        if (third3 == true)
        {
            allButtons[2].SetActive(true);
            third3 = false;
            RewardedBG.SetActive(false);
        }
        if (fourth4 == true)
        {
            allButtons[3].SetActive(true);
            fourth4 = false;
            RewardedBG.SetActive(false);
        }
        if (fifth5 == true)
        {
            allButtons[4].SetActive(true);
            fifth5 = false;
            RewardedBG.SetActive(false);
        }
        if (sixth6 == true)
        {
            allButtons[5].SetActive(true);
            sixth6 = false;
            RewardedBG.SetActive(false);
        }
        if (seven7 == true)
        {
            allButtons[6].SetActive(true);
            seven7 = false;
            RewardedBG.SetActive(false);
        }
        if (eight8 == true)
        {
            allButtons[7].SetActive(true);
            eight8 = false;
            RewardedBG.SetActive(false);
        }
        if (ninth9 == true)
        {
            allButtons[8].SetActive(true);
            ninth9 = false;
            RewardedBG.SetActive(false);
        }
        if (ten10 == true)
        {
            allButtons[9].SetActive(true);
            ten10 = false;
            RewardedBG.SetActive(false);
        }
        if (eleven11 == true)
        {
            allButtons[10].SetActive(true);
            eleven11 = false;
            RewardedBG.SetActive(false);
        }
        if (twelve12 == true)
        {
            allButtons[11].SetActive(true);
            twelve12 = false;
            RewardedBG.SetActive(false);
        }
        if (thirteen13 == true)
        {
            allButtons[12].SetActive(true);
            thirteen13 = false;
            RewardedBG.SetActive(false);
        }
        if (fourteen14 == true)
        {
            allButtons[13].SetActive(true);
            fourteen14 = false;
            RewardedBG.SetActive(false);
        }
        if (fifteen15 == true)
        {
            allButtons[14].SetActive(true);
            fifteen15 = false;
            RewardedBG.SetActive(false);
        }
        if (sixteen16 == true)
        {
            allButtons[15].SetActive(true);
            sixteen16 = false;
            RewardedBG.SetActive(false);
        }
        if (seventeen17 == true)
        {
            allButtons[16].SetActive(true);
            seventeen17 = false;
            RewardedBG.SetActive(false);
        }
        if (eighteen18 == true)
        {
            allButtons[17].SetActive(true);
            eighteen18 = false;
            RewardedBG.SetActive(false);
        }
        if (ninteen19 == true)
        {
            allButtons[18].SetActive(true);
            ninteen19 = false;
            RewardedBG.SetActive(false);
        }
        if (twenty20 == true)
        {
            allButtons[19].SetActive(true);
            twenty20 = false;
            RewardedBG.SetActive(false);
        }
        if (twenty21 == true)
        {
            allButtons[20].SetActive(true);
            twenty21 = false;
            RewardedBG.SetActive(false);
        }
        if (twenty22 == true)
        {
            allButtons[21].SetActive(true);
            twenty22 = false;
            RewardedBG.SetActive(false);
        }
        if (twenty23 == true)
        {
            allButtons[22].SetActive(true);
            twenty23 = false;
            RewardedBG.SetActive(false);
        }
        if (twenty24 == true)
        {
            allButtons[23].SetActive(true);
            twenty24 = false;
            RewardedBG.SetActive(false);
        }
        if (twenty25 == true)
        {
            allButtons[24].SetActive(true);
            twenty25 = false;
            RewardedBG.SetActive(false);
        }
        if (twenty26 == true)
        {
            allButtons[25].SetActive(true);
            twenty26 = false;
            RewardedBG.SetActive(false);
        }
        if (twenty27 == true)
        {
            allButtons[26].SetActive(true);
            twenty27 = false;
            RewardedBG.SetActive(false);
        }
        if (twenty28 == true)
        {
            allButtons[27].SetActive(true);
            twenty28 = false;
            RewardedBG.SetActive(false);
        }
        if (twenty29 == true)
        {
            allButtons[28].SetActive(true);
            twenty29 = false;
            RewardedBG.SetActive(false);
        }
        if (thirty30 == true)
        {
            allButtons[29].SetActive(true);
            thirty30 = false;
            RewardedBG.SetActive(false);
        }
        if (thirty31 == true)
        {
            allButtons[30].SetActive(true);
            thirty31 = false;
            RewardedBG.SetActive(false);
        }
        if (thirty32 == true)
        {
            allButtons[31].SetActive(true);
            thirty32 = false;
            RewardedBG.SetActive(false);
        }
        if (thirty33 == true)
        {
            allButtons[32].SetActive(true);
            thirty33 = false;
            RewardedBG.SetActive(false);
        }
        if (thirty34 == true)
        {
            allButtons[33].SetActive(true);
            thirty34 = false;
            RewardedBG.SetActive(false);
        }
        if (thirty35 == true)
        {
            allButtons[34].SetActive(true);
            thirty35 = false;
            RewardedBG.SetActive(false);
        }
        if (thirty36 == true)
        {
            allButtons[35].SetActive(true);
            thirty36 = false;
            RewardedBG.SetActive(false);
        }
        if (thirty37 == true)
        {
            allButtons[36].SetActive(true);
            thirty37 = false;
            RewardedBG.SetActive(false);
        }
        if (thirty38 == true)
        {
            allButtons[37].SetActive(true);
            thirty38 = false;
            RewardedBG.SetActive(false);
        }
        if (thirty39 == true)
        {
            allButtons[38].SetActive(true);
            thirty39 = false;
            RewardedBG.SetActive(false);
        }
        // Blocks from fourty40 onward reach indices 39 to 43; the selection loops also cover 39 to
        // 41, but not 42 or 43.
        if (fourty40 == true)
        {
            allButtons[39].SetActive(true);
            fourty40 = false;
            RewardedBG.SetActive(false);
        }
        if (fourty41 == true)
        {
            allButtons[40].SetActive(true);
            fourty41 = false;
            RewardedBG.SetActive(false);
        }

        if (fourty42 == true)
        {
            allButtons[41].SetActive(true);
            fourty42 = false;
            RewardedBG.SetActive(false);
        }

        if (fourty43 == true)
        {
            allButtons[42].SetActive(true);
            fourty43 = false;
            RewardedBG.SetActive(false);
        }
        // This is the highest flag and the highest index in the class: allButtons needs at least
        // 44 entries by the time fourty44 is true, or IndexOutOfRangeException is thrown here.
        if (fourty44 == true)
        {
            allButtons[43].SetActive(true);
            fourty44 = false;
            RewardedBG.SetActive(false);
        }
        
    }

	/// <summary>
	/// Leaves the flags, RewardedBG and allButtons unchanged.
	/// </summary>
	public void closebtn()
	{
		rewardGuiOpen.SetActive (false);
	}

    /// <summary>
    /// All 42 selection methods share this pattern: clear first, then set, so exactly one of
    /// indices 0 to 41 is left active. Reversing the two steps would switch the chosen entry
    /// straight back off.
    /// </summary>
    public void first()
    {
        // The bound is inclusive, giving 42 iterations over indices 0 to 41. An entry at index 42
        // or 43 keeps whatever state it had, including one switched on by rewardedvideos.
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        // first selects index 0, the one entry that no flag in rewardedvideos can turn on.
        allButtons[0].SetActive(true);
    }

    public void second()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        // Example: after first(), calling second() turns allButtons[0] off in the loop and
        // allButtons[1] on, so index 1 is the only active entry among 0 to 41.
        allButtons[1].SetActive(true);
       

    }
    public void three()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[2].SetActive(true);
    }
    public void four()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[3].SetActive(true);
    }
    public void five()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[4].SetActive(true);
    }
    public void six()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[5].SetActive(true);
    }
    public void seven()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[6].SetActive(true);
    }
    public void eight()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[7].SetActive(true);
    }
    public void nine()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[8].SetActive(true);
    }
    public void ten()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[9].SetActive(true);
    }
    public void eleven()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        // The entry is switched before the ad is requested, so the new selection is already in
        // place when Advertisement.Show runs.
        allButtons[10].SetActive(true);

        // Shows a Unity Ads ad with no placement argument. The selection methods ending with this
        // call are eleven, fifteen, seventeen, twenty, twentyFive, twentyEight, thirtyTwo,
        // thirtyFive, thirtyEight, fourty and fourtyTwo. The gaps between them are uneven, so no
        // rule on the index predicts which methods show one.
        Advertisement.Show();
    }
    public void twelve()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        // This is a plain selection with no ad, like every method before eleven.
        allButtons[11].SetActive(true);
    }
    public void thirteen()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[12].SetActive(true);
    }
    public void fourteen()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[13].SetActive(true);
    }
    public void fifteen()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[14].SetActive(true);

        // This is the second method with an ad; the selections at indices 11 to 13 between eleven
        // and fifteen show none.
        Advertisement.Show();
    }
    public void sixteen()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[15].SetActive(true);
    }
    public void seventeen()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[16].SetActive(true);

        Advertisement.Show();
    }
    public void eighteen()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[17].SetActive(true);
    }
    public void ninteen()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[18].SetActive(true);
    }
    public void twenty()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[19].SetActive(true);

        // Shows an ad after selecting index 19; eighteen and ninteen, at indices 17 and 18, show
        // none.
        Advertisement.Show();
    }
    public void twentyOne()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[20].SetActive(true);
    }
    public void twentyTwo()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[21].SetActive(true);
    }
    public void twentyThree()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[22].SetActive(true);
    }
    public void twentyFour()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[23].SetActive(true);
    }
    public void twentyFive()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[24].SetActive(true);

        // Shows an ad after index 24, the only ad among the selections of indices 20 to 26.
        Advertisement.Show();
    }
    public void twentySix()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[25].SetActive(true);
    }
    public void twentySeven()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[26].SetActive(true);
    }
    public void twentyEight()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[27].SetActive(true);

        // Shows an ad after index 27. From here the ad-showing methods come every two to four
        // numbers: twentyEight, thirtyTwo, thirtyFive, thirtyEight, fourty and fourtyTwo.
        Advertisement.Show();
    }
    public void twentyNine()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[28].SetActive(true);
    }
    public void thirty()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[29].SetActive(true);
    }
    public void thirtyOne()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[30].SetActive(true);
    }
    public void thirtyTwo()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[31].SetActive(true);

        Advertisement.Show();
    }
    public void thirtyThree()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[32].SetActive(true);
    }
    public void thirtyFour()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[33].SetActive(true);
    }
    public void thirtyFive()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[34].SetActive(true);

        Advertisement.Show();
    }
    public void thirtySix()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[35].SetActive(true);
    }
    public void thirtySeven()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[36].SetActive(true);
    }
    public void thirtyEight()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[37].SetActive(true);

        // Shows an ad after index 37; thirtySix and thirtySeven before it, and thirtyNine after
        // it, show none.
        Advertisement.Show();
    }
    public void thirtyNine()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[38].SetActive(true);
    }
    public void fourty()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[39].SetActive(true);

        Advertisement.Show();
    }
    public void fourtyOne()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        allButtons[40].SetActive(true);
    }
    public void fourtyTwo()
    {
        for (int i = 0; i <= 41; i++)
        {
            allButtons[i].SetActive(false);
        }

        // Index 41 is the last entry the clearing loops reach, so it is the highest index any
        // selection method activates. Indices 42 and 43 are only ever switched on, and only by
        // rewardedvideos.
        allButtons[41].SetActive(true);

        // This is the last ad-showing selection; fourtyOne, just before it, shows none.
        Advertisement.Show();
    }

}
