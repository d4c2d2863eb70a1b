/*
 * Plays a scripted sequence of eleven dialogue lines, each spoken by the character picked into a
 * fixed slot, along with that character's icon. Start loads every line of BWtesttext.txt from the
 * streaming assets folder and finds the CharData-tagged object. Each frame, DrawText runs the
 * eleven Line methods in order, and the one matching lineCount sets the icon and the activeLine
 * text. NextLine advances lineCount by one. Each character code owns a block of eleven lines in
 * the file, and the step number is the offset within that block.
 */
using UnityEngine;
using System.IO;
using UnityEngine.UI;

public class TextReader : MonoBehaviour
{
    /// <summary>
    /// Each ...Active method turns one icon on and the rest off: AActive serves code 1, CActive
    /// code 2, EActive code 3, RActive code 4 and SActive code 5.
    /// </summary>
    public GameObject[] icons;
        //[0] Aaron
        //[1] Calvin
        //[2] Eric
        //[3] Rick
        //[4] Shane

    public string[] lines;

    /// <summary>
    /// Overwritten every frame by DrawText, so text set from elsewhere does not persist.
    /// </summary>
    public Text activeLine;

    /// <summary>
    /// Current step in the sequence, starting at 0; steps 0 to 10 have lines, and higher values
    /// fall back to the line for step 0.
    /// </summary>
    public int lineCount;

    public GameObject cInfo;

    // Start is called before the first frame update
    void Start()
    {
        // Read once. The highest index used is 54, so the file needs at least 55 lines, or a
        // matching branch throws IndexOutOfRangeException; ReadAllLines itself throws if the file
        // is missing.
        lines = File.ReadAllLines(Path.Combine(Application.streamingAssetsPath, "BWtesttext.txt"));
        lineCount = 0;
        // Null when no object carries the CharData tag, in which case DrawText throws on the first
        // frame.
        cInfo = GameObject.FindGameObjectWithTag("CharData");
    }

    // Update is called once per frame
    void Update()
    {
        // Redraws every frame, so a change to lineCount shows on the next frame.
        DrawText();
    }
    public void NextLine()
    {
        // No upper bound; past 10, the display returns to the line for step 0.
        lineCount++;
    }
    //lines 1-11
    private void DrawText()
    {
        // Order matters: LineOne writes every frame without checking lineCount, and whichever
        // later method matches the current step overwrites it within the same call. Speaker slots
        // by step are 0, 1, 2, 3, 4, 0, 4, 1, 3, 2, 0.
        LineOne();
        LineTwo();
        LineThree();
        LineFour();
        LineFive();
        LineSix();
        LineSeven();
        LineEight();
        LineNine();
        LineTen();
        LineEleven();
    }


    /// <summary>
    /// Runs every frame with no lineCount check, so it supplies the line for step 0 and the
    /// fallback for any step without a match. File blocks start at 0 for code 3, 11 for code 5, 22
    /// for code 4, 33 for code 2 and 44 for code 1.
    /// </summary>
    private void LineOne()
    {
        //aaron
        if(cInfo.GetComponent<CharacterSelect>().characters[0] == 1)
        {
            AActive();
            activeLine.text = lines[44];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[0] == 2)
        {
            CActive();
            activeLine.text = lines[33];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[0] == 3)
        {
            EActive();
            activeLine.text = lines[0];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[0] == 4)
        {
            RActive();
            activeLine.text = lines[22];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[0] == 5)
        {
            SActive();
            activeLine.text = lines[11];
        }
    }
    /// <summary>
    /// Step 1 is spoken by slot 1; the line index is the speaker's block start plus the step, so
    /// code 4 gives 22 + 1 = 23.
    /// </summary>
    private void LineTwo()
    {
         //aaron
        if(cInfo.GetComponent<CharacterSelect>().characters[1] == 1 && lineCount == 1)
        {
            AActive();
            activeLine.text = lines[45];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[1] == 2 && lineCount == 1)
        {
            CActive();
            activeLine.text = lines[34];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[1] == 3 && lineCount == 1)
        {
            EActive();
            activeLine.text = lines[1];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[1] == 4 && lineCount == 1)
        {
            RActive();
            activeLine.text = lines[23];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[1] == 5 && lineCount == 1)
        {
            SActive();
            activeLine.text = lines[12];
        }
    }

    /// <summary>
    /// Step 2, spoken by slot 2.
    /// </summary>
    private void LineThree()
    {
         //aaron
        if(cInfo.GetComponent<CharacterSelect>().characters[2] == 1 && lineCount == 2)
        {
            AActive();
            activeLine.text = lines[46];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[2] == 2 && lineCount == 2)
        {
            CActive();
            activeLine.text = lines[35];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[2] == 3 && lineCount == 2)
        {
            EActive();
            activeLine.text = lines[2];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[2] == 4 && lineCount == 2)
        {
            RActive();
            activeLine.text = lines[24];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[2] == 5 && lineCount == 2)
        {
            SActive();
            activeLine.text = lines[13];
        }
    }

    /// <summary>
    /// Step 3, spoken by slot 3.
    /// </summary>
    private void LineFour()
    {
        //aaron
        if(cInfo.GetComponent<CharacterSelect>().characters[3] == 1 && lineCount == 3)
        {
            AActive();
            activeLine.text = lines[47];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[3] == 2 && lineCount == 3)
        {
            CActive();
            activeLine.text = lines[36];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[3] == 3 && lineCount == 3)
        {
            EActive();
            activeLine.text = lines[3];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[3] == 4 && lineCount == 3)
        {
            RActive();
            activeLine.text = lines[25];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[3] == 5 && lineCount == 3)
        {
            SActive();
            activeLine.text = lines[14];
        }
    }
    /// <summary>
    /// Step 4, spoken by slot 4.
    /// </summary>
    private void LineFive()
    {
        //chars[4] Aaron
        if(cInfo.GetComponent<CharacterSelect>().characters[4] == 1 && lineCount == 4)
        {
            AActive();
            activeLine.text = lines[48];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[4] == 2 && lineCount == 4)
        {
            CActive();
            activeLine.text = lines[37];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[4] == 3 && lineCount == 4)
        {
            EActive();
            activeLine.text = lines[4];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[4] == 4 && lineCount == 4)
        {
            RActive();
            activeLine.text = lines[26];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[4] == 5 && lineCount == 4)
        {
            SActive();
            activeLine.text = lines[15];
        }
    }
    /// <summary>
    /// Step 5 returns to slot 0; the index is still block start plus step, so code 3 reads
    /// lines[5].
    /// </summary>
    private void LineSix()
    {
        //chars[0] Aaron
        if(cInfo.GetComponent<CharacterSelect>().characters[0] == 1 && lineCount == 5)
        {
            AActive();
            activeLine.text = lines[49];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[0] == 2 && lineCount == 5)
        {
            CActive();
            activeLine.text = lines[38];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[0] == 3 && lineCount == 5)
        {
            EActive();
            activeLine.text = lines[5];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[0] == 4 && lineCount == 5)
        {
            RActive();
            activeLine.text = lines[27];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[0] == 5 && lineCount == 5)
        {
            SActive();
            activeLine.text = lines[16];
        }
    }

    /// <summary>
    /// Step 6 is spoken by slot 4 again.
    /// </summary>
    private void LineSeven()
    {
        //charactres[4] Aaron
        if(cInfo.GetComponent<CharacterSelect>().characters[4] == 1 && lineCount == 6)
        {
            AActive();
            activeLine.text = lines[50];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[4] == 2 && lineCount == 6)
        {
            CActive();
            activeLine.text = lines[39];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[4] == 3 && lineCount == 6)
        {
            EActive();
            activeLine.text = lines[6];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[4] == 4 && lineCount == 6)
        {
            RActive();
            activeLine.text = lines[28];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[4] == 5 && lineCount == 6)
        {
            SActive();
            activeLine.text = lines[17];
        }
    }
    /// <summary>
    /// Step 7, spoken by slot 1.
    /// </summary>
    private void LineEight()
    {
        //chars[1] Aaron
        if(cInfo.GetComponent<CharacterSelect>().characters[1] == 1 && lineCount == 7)
        {
            AActive();
            activeLine.text = lines[51];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[1] == 2 && lineCount == 7)
        {
            CActive();
            activeLine.text = lines[40];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[1] == 3 && lineCount == 7)
        {
            EActive();
            activeLine.text = lines[7];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[1] == 4 && lineCount == 7)
        {
            RActive();
            activeLine.text = lines[29];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[1] == 5 && lineCount == 7)
        {
            SActive();
            activeLine.text = lines[18];
        }
    }

    /// <summary>
    /// Step 8, spoken by slot 3.
    /// </summary>
    private void LineNine()
    {
        //chars[3] Aaron
        if(cInfo.GetComponent<CharacterSelect>().characters[3] == 1 && lineCount == 8)
        {
            AActive();
            activeLine.text = lines[52];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[3] == 2 && lineCount == 8)
        {
            CActive();
            activeLine.text = lines[41];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[3] == 3 && lineCount == 8)
        {
            EActive();
            activeLine.text = lines[8];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[3] == 4 && lineCount == 8)
        {
            RActive();
            activeLine.text = lines[30];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[3] == 5 && lineCount == 8)
        {
            SActive();
            activeLine.text = lines[19];
        }
    }

    /// <summary>
    /// Step 9, spoken by slot 2. Example: characters[2] == 5 reads lines[11 + 9], which is
    /// lines[20].
    /// </summary>
    private void LineTen()
    {
        //chars[2] Aaron
        if(cInfo.GetComponent<CharacterSelect>().characters[2] == 1 && lineCount == 9)
        {
            AActive();
            activeLine.text = lines[53];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[2] == 2 && lineCount == 9)
        {
            CActive();
            activeLine.text = lines[42];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[2] == 3 && lineCount == 9)
        {
            EActive();
            activeLine.text = lines[9];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[2] == 4 && lineCount == 9)
        {
            RActive();
            activeLine.text = lines[31];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[2] == 5 && lineCount == 9)
        {
            SActive();
            activeLine.text = lines[20];
        }
    }

    /// <summary>
    /// Step 10, the last step with its own line, spoken by slot 0 again.
    /// </summary>
    private void LineEleven()
    {
        if(cInfo.GetComponent<CharacterSelect>().characters[0] == 1 && lineCount == 10)
        {
            AActive();
            activeLine.text = lines[54];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[0] == 2 && lineCount == 10)
        {
            CActive();
            activeLine.text = lines[43];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[0] == 3 && lineCount == 10)
        {
            EActive();
            activeLine.text = lines[10];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[0] == 4 && lineCount == 10)
        {
            RActive();
            activeLine.text = lines[32];
        }
        if(cInfo.GetComponent<CharacterSelect>().characters[0] == 5 && lineCount == 10)
        {
            SActive();
            activeLine.text = lines[21];
        }
    }

    /// <summary>
    /// Shows only icons[0]; every Line method pairs it with code 1.
    /// </summary>
    private void AActive()
    {
        icons[0].SetActive(true);
        icons[1].SetActive(false);
        icons[2].SetActive(false);
        icons[3].SetActive(false);
        icons[4].SetActive(false);
    }

    /// <summary>
    /// Shows only icons[1]; every Line method pairs it with code 2.
    /// </summary>
    private void CActive()
    {
        icons[0].SetActive(false);
        icons[1].SetActive(true);
        icons[2].SetActive(false);
        icons[3].SetActive(false);
        icons[4].SetActive(false);
    }

    /// <summary>
    /// Shows only icons[2]; every Line method pairs it with code 3.
    /// </summary>
    private void EActive()
    {
        icons[0].SetActive(false);
        icons[1].SetActive(false);
        icons[2].SetActive(true);
        icons[3].SetActive(false);
        icons[4].SetActive(false);
    }

    /// <summary>
    /// Shows only icons[3]; every Line method pairs it with code 4.
    /// </summary>
    private void RActive()
    {
        icons[0].SetActive(false);
        icons[1].SetActive(false);
        icons[2].SetActive(false);
        icons[3].SetActive(true);
        icons[4].SetActive(false);
    }

    /// <summary>
    /// Shows only icons[4]; every Line method pairs it with code 5.
    /// </summary>
    private void SActive()
    {
        icons[0].SetActive(false);
        icons[1].SetActive(false);
        icons[2].SetActive(false);
        icons[3].SetActive(false);
        icons[4].SetActive(true);
    }





}
