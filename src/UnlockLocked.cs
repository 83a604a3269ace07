/*
 * Hides lock overlays for levels whose saved progress value equals 5. Every frame, Update reads a
 * series of integer PlayerPrefs keys in a fixed order, one per level from the second to the
 * forty-second. Each key found equal to 5 deactivates a leading run of allLockedButtons that ends
 * one index below that level's own number minus one. The checks are independent `if` statements,
 * not `else if`, so several can fire in one frame. Because each one only hides a prefix of the
 * array, the visible result is the longest prefix among them.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class unlockLocked : MonoBehaviour
{
    /// <summary>
    /// Lock overlays in level order: index 0 covers the second level, index 1 the third, and so on.
    /// The highest index touched is 40, so this array needs at least 41 entries once "fourtytwo" is
    /// 5. With fewer entries, indexing past the end throws IndexOutOfRangeException and halts the
    /// rest of that frame's Update.
    /// </summary>
    public GameObject[] allLockedButtons;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so levels never saved leave their
        // buttons untouched. Only the exact value 5 unlocks: 4 or 6 does nothing. Keys are matched
        // as exact strings, so "Second" and "Third" must be stored with this capitalisation.
        if (PlayerPrefs.GetInt("Second") == 5)
        {     
            // Only SetActive(false) is ever called in this class, so nothing here shows a button
            // again. Any re-enabling must come from elsewhere.
            allLockedButtons[0].SetActive(false);

        }
        // This case is written out by hand, hiding indices 0 and 1. The later blocks express the
        // same prefix with a loop.
        if (PlayerPrefs.GetInt("Third") == 5)
        {
            allLockedButtons[0].SetActive(false);
            allLockedButtons[1].SetActive(false);
        }
        if (PlayerPrefs.GetInt("four") == 5)
        {
            // The pattern for every loop is that a key for level n hides indices 0 through n-2
            // inclusive. For "four", the bound 2 hides three buttons: 0, 1 and 2.
            for(int i = 0; i <= 2; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("five") == 5)
        {
            // Worked case: "five" equal to 5 runs i = 0, 1, 2, 3 and deactivates four overlays. If
            // "Second" is also 5, index 0 is simply set inactive twice, which has no further
            // effect.
            for (int i = 0; i <= 3; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("six") == 5)
        {
            for (int i = 0; i <= 4; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("seven") == 5)
        {
            for (int i = 0; i <= 5; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("eight") == 5)
        {
            for (int i = 0; i <= 6; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("nine") == 5)
        {
            for (int i = 0; i <= 7; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("ten") == 5)
        {
            for (int i = 0; i <= 8; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("eleven") == 5)
        {
            for (int i = 0; i <= 9; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("twelve") == 5)
        {
            for (int i = 0; i <= 10; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("thirteen") == 5)
        {
            for (int i = 0; i <= 11; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("fourteen") == 5)
        {
            for (int i = 0; i <= 12; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("fifteen") == 5)
        {
            for (int i = 0; i <= 13; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("sixteen") == 5)
        {
            for (int i = 0; i <= 14; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("seventeen") == 5)
        {
            for (int i = 0; i <= 15; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("eighteen") == 5)
        {
            for (int i = 0; i <= 16; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        // The key is read exactly as spelled here. Whatever code saves this level's progress must
        // use the identical string, or this block never fires.
        if (PlayerPrefs.GetInt("ninteen") == 5)
        {
            for (int i = 0; i <= 17; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("twenty") == 5)
        {
            for (int i = 0; i <= 18; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("twentyone") == 5)
        {
            for (int i = 0; i <= 19; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("twentytwo") == 5)
        {
            for (int i = 0; i <= 20; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("twentythree") == 5)
        {
            for (int i = 0; i <= 21; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("twentyfour") == 5)
        {
            for (int i = 0; i <= 22; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        // Worked case: "twentyfive" equal to 5 loops to 23 and hides 24 overlays, indices 0
        // through 23.
        if (PlayerPrefs.GetInt("twentyfive") == 5)
        {
            for (int i = 0; i <= 23; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("twentysix") == 5)
        {
            for (int i = 0; i <= 24; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("twentyseven") == 5)
        {
            for (int i = 0; i <= 25; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("twentyeight") == 5)
        {
            for (int i = 0; i <= 26; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("twentynine") == 5)
        {
            for (int i = 0; i <= 27; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("thirty") == 5)
        {
            for (int i = 0; i <= 28; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("thirtyone") == 5)
        {
            for (int i = 0; i <= 29; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("thirtytwo") == 5)
        {
            for (int i = 0; i <= 30; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("thirtythree") == 5)
        {
            for (int i = 0; i <= 31; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("thirtyfour") == 5)
        {
            for (int i = 0; i <= 32; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("thirtyfive") == 5)
        {
            for (int i = 0; i <= 33; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("thirtysix") == 5)
        {
            for (int i = 0; i <= 34; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("thirtyseven") == 5)
        {
            for (int i = 0; i <= 35; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("thirtyeight") == 5)
        {
            for (int i = 0; i <= 36; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("thirtynine") == 5)
        {
            for (int i = 0; i <= 37; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        // The key is read exactly as spelled. The bound 38 hides 39 overlays.
        if (PlayerPrefs.GetInt("fourty") == 5)
        {
            for (int i = 0; i <= 38; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        if (PlayerPrefs.GetInt("fourtyone") == 5)
        {
            for (int i = 0; i <= 39; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
        // This is the largest bound, reaching index 40. It sets the minimum array length of 41
        // noted on the field. All forty-one checks repeat every frame even after their buttons are
        // already hidden.
        if (PlayerPrefs.GetInt("fourtytwo") == 5)
        {
            for (int i = 0; i <= 40; i++)
            {
                allLockedButtons[i].SetActive(false);
            }

        }
    }
}
