/*
 * Rearranges five name objects to follow the pick order stored by CharacterSelect, then shows the
 * name of the last pick. Start finds the CharData-tagged object and saves each name's starting
 * position. OrderNames then takes each pick slot from 0 to 4 and moves the name matching that
 * slot's code to the slot's saved position. SetName activates a single name, chosen by
 * CharacterSelect.character. Both steps run once, in Start, after the positions have been saved.
 */
using UnityEngine;

public class TestSelect : MonoBehaviour
{
    /// <summary>
    /// Found by tag in Start; it must carry a CharacterSelect component, since every lookup below
    /// calls GetComponent on it.
    /// </summary>
    public GameObject selected;

    /// <summary>
    /// Indexed like CharacterSelect's buttons: code 3 at 0, code 5 at 1, code 4 at 2, code 2 at 3
    /// and code 1 at 4.
    /// </summary>
    public GameObject[] names;
    /// <summary>
    /// Slot positions: transforms[i] is where the name of the i-th pick ends up.
    /// </summary>
    public Vector3[] transforms;
    // Start is called before the first frame update
    void Start()
    {
        selected = GameObject.FindGameObjectWithTag("CharData");

        // Positions are copied before any name moves, so later moves read the original slots even
        // when names swap places.
        transforms = new Vector3[5];
        transforms[0] = names[0].transform.position;
        transforms[1] = names[1].transform.position;
        transforms[2] = names[2].transform.position;
        transforms[3] = names[3].transform.position;
        transforms[4] = names[4].transform.position;
        // Must come after the position capture, because OrderNames reads transforms.
        OrderNames();
        SetName();
    }

    // Update is called once per frame
    void Update()
    {
       
    }

    private void OrderNames()
    {
        FirstName();
        SecondName();
        ThirdName();
        FourthName();
        FifthName();
    }

    private void FirstName()
    {
        // Example: with characters = {4, 1, 3, 5, 2}, this moves names[2] to slot 0, SecondName
        // moves names[4] to slot 1, and so on. A slot still at 0 matches no branch and leaves
        // every name where it was.
        if(selected.GetComponent<CharacterSelect>().characters[0] == 1)
        {
            names[4].transform.position = transforms[0];
        }
        if(selected.GetComponent<CharacterSelect>().characters[0] == 2)
        {
            names[3].transform.position = transforms[0];
        }
        if(selected.GetComponent<CharacterSelect>().characters[0] == 3)
        {
            names[0].transform.position = transforms[0];
        }
        if(selected.GetComponent<CharacterSelect>().characters[0] == 4)
        {
            names[2].transform.position = transforms[0];
        }
        if(selected.GetComponent<CharacterSelect>().characters[0] == 5)
        {
            names[1].transform.position = transforms[0];
        }
    }

    private void SecondName()
    {
        // Same mapping as FirstName, applied to slot 1.
        if(selected.GetComponent<CharacterSelect>().characters[1] == 1)
        {
            names[4].transform.position = transforms[1];
        }
        if(selected.GetComponent<CharacterSelect>().characters[1] == 2)
        {
            names[3].transform.position = transforms[1];
        }
        if(selected.GetComponent<CharacterSelect>().characters[1] == 3)
        {
            names[0].transform.position = transforms[1];
        }
        if(selected.GetComponent<CharacterSelect>().characters[1] == 4)
        {
            names[2].transform.position = transforms[1];
        }
        if(selected.GetComponent<CharacterSelect>().characters[1] == 5)
        {
            names[1].transform.position = transforms[1];
        }
    }

    private void ThirdName()
    {
        // Same mapping, applied to slot 2.
        if(selected.GetComponent<CharacterSelect>().characters[2] == 1)
        {
            names[4].transform.position = transforms[2];
        }
        if(selected.GetComponent<CharacterSelect>().characters[2] == 2)
        {
            names[3].transform.position = transforms[2];
        }
        if(selected.GetComponent<CharacterSelect>().characters[2] == 3)
        {
            names[0].transform.position = transforms[2];
        }
        if(selected.GetComponent<CharacterSelect>().characters[2] == 4)
        {
            names[2].transform.position = transforms[2];
        }
        if(selected.GetComponent<CharacterSelect>().characters[2] == 5)
        {
            names[1].transform.position = transforms[2];
        }
    }

    private void FourthName()
    {
        // Same mapping, applied to slot 3.
        if(selected.GetComponent<CharacterSelect>().characters[3] == 1)
        {
            names[4].transform.position = transforms[3];
        }
        if(selected.GetComponent<CharacterSelect>().characters[3] == 2)
        {
            names[3].transform.position = transforms[3];
        }
        if(selected.GetComponent<CharacterSelect>().characters[3] == 3)
        {
            names[0].transform.position = transforms[3];
        }
        if(selected.GetComponent<CharacterSelect>().characters[3] == 4)
        {
            names[2].transform.position = transforms[3];
        }
        if(selected.GetComponent<CharacterSelect>().characters[3] == 5)
        {
            names[1].transform.position = transforms[3];
        }
    }

    private void FifthName()
    {
        // Same mapping, applied to slot 4.
        if(selected.GetComponent<CharacterSelect>().characters[4] == 1)
        {
            names[4].transform.position = transforms[4];
        }
        if(selected.GetComponent<CharacterSelect>().characters[4] == 2)
        {
            names[3].transform.position = transforms[4];
        }
        if(selected.GetComponent<CharacterSelect>().characters[4] == 3)
        {
            names[0].transform.position = transforms[4];
        }
        if(selected.GetComponent<CharacterSelect>().characters[4] == 4)
        {
            names[2].transform.position = transforms[4];
        }
        if(selected.GetComponent<CharacterSelect>().characters[4] == 5)
        {
            names[1].transform.position = transforms[4];
        }
    }

    private void SetName()
    {
        // Only the name for the last pick is activated; the others keep whatever active state they
        // had in the scene, since nothing here deactivates them.
        if(selected.GetComponent<CharacterSelect>().character == 1)
        {
            names[4].SetActive(true);
        }
        if(selected.GetComponent<CharacterSelect>().character == 2)
        {
            names[3].SetActive(true);
        }       
        if(selected.GetComponent<CharacterSelect>().character == 3)
        {
            names[0].SetActive(true);
        }       
        if(selected.GetComponent<CharacterSelect>().character == 4)
        {
            names[2].SetActive(true);
        }
        if(selected.GetComponent<CharacterSelect>().character == 5)
        {
            names[1].SetActive(true);
        }
    }

}
