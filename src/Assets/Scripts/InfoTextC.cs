/*
 * Toggles one character info panel per button: each public handler flips its own isClicked flag
 * and either shows only its panel or hides all five. AaronInfo uses index 4, CalvinInfo 3,
 * EricInfo 0, RickInfo 2 and ShaneInfo 1, for both the flag and the panel. Flags are kept per
 * button rather than shared, so which panel is visible depends on the order of clicks.
 */
using UnityEngine;

public class InfoTextC : MonoBehaviour
{
    /// <summary>
    /// Five panels; every show or hide method touches indices 0 to 4, so the array needs at least
    /// five entries.
    /// </summary>
    public GameObject[] CharInfo;
    /// <summary>
    /// One flag per panel index; Start writes five entries, so the inspector must size this array
    /// to at least five.
    /// </summary>
    public bool[] isClicked;
    // Start is called before the first frame update
    void Start()
    {
        isClicked[0] = false;
        isClicked[1] = false;
        isClicked[2] = false;
        isClicked[3] = false;
        isClicked[4] = false;
    }

    // Update is called once per frame
    void Update()
    {
        //first button is eric
    }

    public void AaronInfo()
    {
        // Flags are not cleared when another panel opens. Example: AaronInfo then EricInfo shows
        // panel 0 with flags 4 and 0 both true; AaronInfo again hides everything and clears only
        // flag 4, so the next EricInfo hides rather than shows.
        if(isClicked[4])
        {
            Deactivate();
            isClicked[4] = false;
        }
        else if(!isClicked[4])
        {    
            // The else-if test is always true at this point, so it acts as a plain else.
            AaronActive();
            isClicked[4] = true;
        }

    }

    public void CalvinInfo()
    {
        if(isClicked[3])
        {
            Deactivate();
            isClicked[3] = false;
        }
        else if(!isClicked[3])
        {
            CalvinActive();
            isClicked[3] = true;
        }
    }

    public void EricInfo()
    {
        if(isClicked[0])
        {
            Deactivate();
            isClicked[0] = false;
        }
        else if(!isClicked[0])
        {
            EricActive();
            isClicked[0] = true;
        }
    }

    public void RickInfo()
    {
        if(isClicked[2])
        {
            Deactivate();
            isClicked[2] = false;
        }
        else if(!isClicked[2])
        {
            RickActive();
            isClicked[2] = true;
        }
    }

    public void ShaneInfo()
    {
        if(isClicked[1])
        {
            Deactivate();
            isClicked[1] = false;
        }
        else if(!isClicked[1])
        {
            ShaneActive();
            isClicked[1] = true;
        }  
    }

    /// <summary>
    /// Hides all five panels, whichever flag triggered it.
    /// </summary>
    private void Deactivate()
    {
        CharInfo[0].SetActive(false);
        CharInfo[1].SetActive(false);
        CharInfo[2].SetActive(false);
        CharInfo[3].SetActive(false);
        CharInfo[4].SetActive(false);
    }

    /// <summary>
    /// Each show method turns its own panel on and the other four off, so at most one panel is
    /// visible afterwards.
    /// </summary>
    private void AaronActive()
    {
        CharInfo[0].SetActive(false);
        CharInfo[1].SetActive(false);
        CharInfo[2].SetActive(false);
        CharInfo[3].SetActive(false);
        CharInfo[4].SetActive(true);

    }

    private void CalvinActive()
    {
        CharInfo[0].SetActive(false);
        CharInfo[1].SetActive(false);
        CharInfo[2].SetActive(false);
        CharInfo[3].SetActive(true);
        CharInfo[4].SetActive(false);

    }

    private void RickActive()
    {
        CharInfo[0].SetActive(false);
        CharInfo[1].SetActive(false);
        CharInfo[2].SetActive(true);
        CharInfo[3].SetActive(false);
        CharInfo[4].SetActive(false);
    }

    private void EricActive()
    {
        CharInfo[0].SetActive(true);
        CharInfo[1].SetActive(false);
        CharInfo[2].SetActive(false);
        CharInfo[3].SetActive(false);
        CharInfo[4].SetActive(false);
    }

    private void ShaneActive()

    {
        CharInfo[0].SetActive(false);
        CharInfo[1].SetActive(true);
        CharInfo[2].SetActive(false);
        CharInfo[3].SetActive(false);
        CharInfo[4].SetActive(false);
    }



}
