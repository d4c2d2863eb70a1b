/*
 * Records the order in which the five character buttons are picked and puts a numbered marker
 * under each chosen button. Each select method writes a character code (1 to 5) into characters at
 * index selectNum, moves nums[selectNum] to that button's saved position, stores the code in
 * character, disables the button and advances selectNum. Update polls selectNum and unlocks
 * startBtn after the fifth pick, and LoadNext switches to the "Chosen" scene. Awake keeps this
 * object alive across that load so that later scenes can read characters and character.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class CharacterSelect : MonoBehaviour
{
    /// <summary>
    /// Pick order: characters[i] holds the code of the i-th pick, 1 to 5, and stays 0 for a slot
    /// not yet filled. Start replaces it with a new five-element array.
    /// </summary>
    public int[] characters;

    
    /// <summary>
    /// Code of the most recent pick; after all five picks it equals characters[4].
    /// </summary>
    public int character;

    /// <summary>
    /// Number of picks so far, and so the next free slot in characters and nums; it runs from 0 to
    /// 5.
    /// </summary>
    private int selectNum;

    /// <summary>
    /// Codes map to button indices as follows: code 1 uses index 4, code 2 index 3, code 3 index 0,
    /// code 4 index 2 and code 5 index 1. The select methods and the ...Numbers methods all use
    /// this mapping.
    /// </summary>
    public Button[] chars; //buttons that select the characters and display text [0]Eric, [1]Shane, [2]Rick, [3]Calvin, [4]Aaron

    public Button startBtn; //determines if the possibility to go to next screen

    public GameObject[] btns;

    public GameObject[] nums; //holds the 5 numbers for display upon selection

    /// <summary>
    /// Filled by SetPos in Start, so markers land where the buttons were at startup; index i
    /// matches chars[i].
    /// </summary>
    public Vector3[] btnPositions; //array of the positions of the 5 buttons
    // Start is called before the first frame update
    void Start()
    {
        // The array has to be allocated before SetPos writes into it; any array sized in the
        // inspector is replaced.
        btnPositions = new Vector3[5];
        SetPos();

        selectNum = 0;
        characters = new int[5];
        // Start stays locked until StartButton sees five picks.
        startBtn.interactable = false;

    }

    // Update is called once per frame
    void Update()
    {
        // Polled every frame; nothing sets the button back to non-interactable once it is
        // unlocked.
        StartButton();
    }

    //char 1
    public void AaronSelect()
    {
        // Precondition: selectNum is below 5, or the write to characters throws. Disabling
        // chars[4] afterwards stops that button from calling this again, so each code is stored at
        // most once through the buttons.
        characters[selectNum] = 1;
        // Runs before selectNum++ so that the marker placed is the one for this pick's slot.
        AaronNumbers();
        
        character = 1;

        chars[4].interactable = false; //diable aaron button
        // Advancing last keeps characters, nums and selectNum in step; at 5, StartButton unlocks
        // startBtn.
        selectNum++;
    }

    //char 2
    public void CalvinSelect()
    {
        // Same steps as AaronSelect, with code 2 and button index 3.
        characters[selectNum] = 2;
        CalvinNumbers();
        
        character = 2;

        chars[3].interactable = false;
        selectNum++;
    }

    //char 3
    public void EricSelect()
    {
        // Same steps with code 3 and button index 0.
        characters[selectNum] = 3;
        
        EricNumbers();
        character = 3;

        chars[0].interactable = false;
        selectNum++;
    }

    //char 4
    public void RickSelect()
    {
        // Same steps with code 4 and button index 2.
        characters[selectNum] = 4;
        RickNumbers();
        character = 4;

        chars[2].interactable = false;
        selectNum++;
    }

    //char 5
    public void ShaneSelect()
    {
        // Same steps with code 5 and button index 1.
        characters[selectNum] = 5;
        ShaneNumbers();
        character = 5;

        chars[1].interactable = false;
        selectNum++;
    }

    private void StartButton()
    {
        // Only the exact count 5 unlocks the button; the select methods reach it once each button
        // has been used once.
        if(selectNum == 5)
        {
            startBtn.interactable = true;
        }
    }

    public void LoadNext()
    {
        // Loads by name, replacing the current scene; this object survives because of
        // DontDestroyOnLoad in Awake.
        SceneManager.LoadScene("Chosen");
    }

    //Sets the array of positions for the numbers to move to under each char button
    private void SetPos()
    {
        // Reads the world positions once; if the buttons move later, the markers still go to these
        // saved spots.
        btnPositions[0] = chars[0].transform.position;
        btnPositions[1] = chars[1].transform.position;
        btnPositions[2] = chars[2].transform.position;
        btnPositions[3] = chars[3].transform.position;
        btnPositions[4] = chars[4].transform.position;
    }

    //Positions numbers upon selection
    private void AaronNumbers()
    {
        // Only the branch matching selectNum runs, so nums[selectNum] moves under button 4 and is
        // shown; with selectNum 5 or more, nothing happens. Example: the third pick (selectNum 2)
        // shows nums[2] at btnPositions[4].
        if(selectNum == 0)
        {
            nums[0].transform.position = btnPositions[4];
            nums[0].SetActive(true);
        }
        if(selectNum == 1)
        {
            nums[1].transform.position = btnPositions[4];
            nums[1].SetActive(true);
        }
        if(selectNum == 2)
        {
            nums[2].transform.position = btnPositions[4];
            nums[2].SetActive(true);
        }
        if(selectNum == 3)
        {
            nums[3].transform.position = btnPositions[4];
            nums[3].SetActive(true);
        }
        if(selectNum == 4)
        {
            nums[4].transform.position = btnPositions[4];
            nums[4].SetActive(true);
        }
    }

    private void CalvinNumbers()
    {
        if(selectNum == 0)
        {
            // Same pattern, targeting btnPositions[3].
            nums[0].transform.position = btnPositions[3];
            nums[0].SetActive(true);
        }
        if(selectNum == 1)
        {
            nums[1].transform.position = btnPositions[3];
            nums[1].SetActive(true);
        }
        if(selectNum == 2)
        {
            nums[2].transform.position = btnPositions[3];
            nums[2].SetActive(true);
        }
        if(selectNum == 3)
        {
            nums[3].transform.position = btnPositions[3];
            nums[3].SetActive(true);
        }
        if(selectNum == 4)
        {
            nums[4].transform.position = btnPositions[3];
            nums[4].SetActive(true);
        }
    }

    private void RickNumbers()
    {
         // Same pattern, targeting btnPositions[2].
         if(selectNum == 0)
        {
            nums[0].transform.position = btnPositions[2];
            nums[0].SetActive(true);
        }
        if(selectNum == 1)
        {
            nums[1].transform.position = btnPositions[2];
            nums[1].SetActive(true);
        }
        if(selectNum == 2)
        {
            nums[2].transform.position = btnPositions[2];
            nums[2].SetActive(true);
        }
        if(selectNum == 3)
        {
            nums[3].transform.position = btnPositions[2];
            nums[3].SetActive(true);
        }
        if(selectNum == 4)
        {
            nums[4].transform.position = btnPositions[2];
            nums[4].SetActive(true);
        }       
    }

    private void ShaneNumbers()
    {
        if(selectNum == 0)
        {
            // Same pattern, targeting btnPositions[1].
            nums[0].transform.position = btnPositions[1];
            nums[0].SetActive(true);
        }
        if(selectNum == 1)
        {
            nums[1].transform.position = btnPositions[1];
            nums[1].SetActive(true);
        }
        if(selectNum == 2)
        {
            nums[2].transform.position = btnPositions[1];
            nums[2].SetActive(true);
        }
        if(selectNum == 3)
        {
            nums[3].transform.position = btnPositions[1];
            nums[3].SetActive(true);
        }
        if(selectNum == 4)
        {
            nums[4].transform.position = btnPositions[1];
            nums[4].SetActive(true);
        }
    }

    private void EricNumbers()
    {
        if(selectNum == 0)
        {
            // Same pattern, targeting btnPositions[0].
            nums[0].transform.position = btnPositions[0];
            nums[0].SetActive(true);
        }
        if(selectNum == 1)
        {
            nums[1].transform.position = btnPositions[0];
            nums[1].SetActive(true);
        }
        if(selectNum == 2)
        {
            nums[2].transform.position = btnPositions[0];
            nums[2].SetActive(true);
        }
        if(selectNum == 3)
        {
            nums[3].transform.position = btnPositions[0];
            nums[3].SetActive(true);
        }
        if(selectNum == 4)
        {
            nums[4].transform.position = btnPositions[0];
            nums[4].SetActive(true);
        }
    }

    void Awake()
    {
        // Keeps this object and its characters array alive when LoadNext changes scene; scripts in
        // the next scene find a CharData-tagged object and read its CharacterSelect data.
        DontDestroyOnLoad(transform.gameObject);
    }
}
