/*
 * Tracks a ten-step progression of a clickable sprite and keeps the step reached across sessions
 * in PlayerPrefs under the keys set1 to set10. Awake loads every key into the Level fields, and
 * Start turns them back into a sprite and a ClickCount. Each mouse press on the object's collider
 * raises ClickCount and calls the matching SetStage method. Each SetStage method swaps the sprite,
 * stores its own key and deletes every other set key, so at most one step stays on record. Steps
 * one to nine activate kuss and SmallBirdObject; step ten and the presses after it activate the
 * menu object.
 */
using UnityEngine;
public class BirdController : MonoBehaviour
{
    /// <summary>
    /// Current step: 0 before the first press, up to 10. Start restores it from the stored key, and
    /// presses past step ten set it back to 10.
    /// </summary>
    public int ClickCount;
    /// <summary>
    /// Not read or written by this script.
    /// </summary>
    public int saylar;
    /// <summary>
    /// Level1 to Level10 hold the stored value of set1 to set10, and each counts as reached only
    /// when it equals its own number. PlayerPrefs.GetInt returns 0 for a missing key, so with
    /// nothing saved they all stay 0. Level0 is loaded, but no method here reads it.
    /// </summary>
    public int Level1;
    public int Level2;
    public int Level3;
    public int Level4;
    public int Level5;
    public int Level6;
    public int Level7;
    public int Level8;
    public int Level9;
    public int Level10;
    public int Level0;
    /// <summary>
    /// Sprites are used in reverse order: step N shows Sprite(10 - N), so step 1 shows Sprite9 and
    /// step 10 shows Sprite0. No method in this class assigns Sprite10.
    /// </summary>
    public Sprite Sprite0;
    public Sprite Sprite1;
    public Sprite Sprite2;
    public Sprite Sprite3;
    public Sprite Sprite4;
    public Sprite Sprite5;
    public Sprite Sprite6;
    public Sprite Sprite7;
    public Sprite Sprite8;
    public Sprite Sprite9;
    public Sprite Sprite10;
    public GameObject kuss;
    public GameObject SmallBirdObject;
    public GameObject menulerr;

    /// <summary>
    /// Unity runs Awake before Start on the same object, so the Level fields are filled by the time
    /// Start checks them.
    /// </summary>
    void Awake()
    {
        Level0 = PlayerPrefs.GetInt("set0");
        Level1 = PlayerPrefs.GetInt("set1");
        Level2 = PlayerPrefs.GetInt("set2");
        Level3 = PlayerPrefs.GetInt("set3");
        Level4 = PlayerPrefs.GetInt("set4");
        Level5 = PlayerPrefs.GetInt("set5");
        Level6 = PlayerPrefs.GetInt("set6");
        Level7 = PlayerPrefs.GetInt("set7");
        Level8 = PlayerPrefs.GetInt("set8");
        Level9 = PlayerPrefs.GetInt("set9");
        Level10 = PlayerPrefs.GetInt("set10");

    }

    /// <summary>
    /// Each SetStage method writes its own key and deletes the other ten set keys, set0 included.
    /// This keeps one step on record, so Start finds a single match instead of letting the highest
    /// of several stale keys win.
    /// </summary>
    void SetStage1()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite9;
        PlayerPrefs.SetInt("set1", 1);
        Debug.Log("9");
        PlayerPrefs.DeleteKey("set2");
        PlayerPrefs.DeleteKey("set3");
        PlayerPrefs.DeleteKey("set4");
        PlayerPrefs.DeleteKey("set5");
        PlayerPrefs.DeleteKey("set6");
        PlayerPrefs.DeleteKey("set7");
        PlayerPrefs.DeleteKey("set8");
        PlayerPrefs.DeleteKey("set9");
        PlayerPrefs.DeleteKey("set10");
        PlayerPrefs.DeleteKey("set0");
    }
    void SetStage2()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite8;
        PlayerPrefs.SetInt("set2", 2);
        Debug.Log("9");

        PlayerPrefs.DeleteKey("set1");
        PlayerPrefs.DeleteKey("set3");
        PlayerPrefs.DeleteKey("set4");
        PlayerPrefs.DeleteKey("set5");
        PlayerPrefs.DeleteKey("set6");
        PlayerPrefs.DeleteKey("set7");
        PlayerPrefs.DeleteKey("set8");
        PlayerPrefs.DeleteKey("set9");
        PlayerPrefs.DeleteKey("set10");
        PlayerPrefs.DeleteKey("set0");
    }
    void SetStage3()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite7;
        PlayerPrefs.SetInt("set3", 3);
        Debug.Log("8");
        PlayerPrefs.DeleteKey("set2");
        PlayerPrefs.DeleteKey("set1");
        PlayerPrefs.DeleteKey("set4");
        PlayerPrefs.DeleteKey("set5");
        PlayerPrefs.DeleteKey("set6");
        PlayerPrefs.DeleteKey("set7");
        PlayerPrefs.DeleteKey("set8");
        PlayerPrefs.DeleteKey("set9");
        PlayerPrefs.DeleteKey("set10");
        PlayerPrefs.DeleteKey("set0");


    }
    void SetStage4()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite6;
        PlayerPrefs.SetInt("set4", 4);
        Debug.Log("7");
        PlayerPrefs.DeleteKey("set3");
        PlayerPrefs.DeleteKey("set2");
        PlayerPrefs.DeleteKey("set1");
        PlayerPrefs.DeleteKey("set5");
        PlayerPrefs.DeleteKey("set6");
        PlayerPrefs.DeleteKey("set7");
        PlayerPrefs.DeleteKey("set8");
        PlayerPrefs.DeleteKey("set9");
        PlayerPrefs.DeleteKey("set10");
        PlayerPrefs.DeleteKey("set0");

    }
    void SetStage5()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite5;
        PlayerPrefs.SetInt("set5", 5);
        Debug.Log("6");
        PlayerPrefs.DeleteKey("set1");
        PlayerPrefs.DeleteKey("set4");
        PlayerPrefs.DeleteKey("set2");
        PlayerPrefs.DeleteKey("set3");
        PlayerPrefs.DeleteKey("set6");
        PlayerPrefs.DeleteKey("set7");
        PlayerPrefs.DeleteKey("set8");
        PlayerPrefs.DeleteKey("set9");
        PlayerPrefs.DeleteKey("set10");
        PlayerPrefs.DeleteKey("set0");

    }
    void SetStage6()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite4;
        PlayerPrefs.SetInt("set6", 6);
        Debug.Log("6");
        PlayerPrefs.DeleteKey("set5");
        PlayerPrefs.DeleteKey("set1");
        PlayerPrefs.DeleteKey("set4");
        PlayerPrefs.DeleteKey("set2");
        PlayerPrefs.DeleteKey("set3");
        PlayerPrefs.DeleteKey("set7");
        PlayerPrefs.DeleteKey("set8");
        PlayerPrefs.DeleteKey("set9");
        PlayerPrefs.DeleteKey("set10");
        PlayerPrefs.DeleteKey("set0");


    }
    void SetStage7()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite3;
        PlayerPrefs.SetInt("set7", 7);
        Debug.Log("6");
        PlayerPrefs.DeleteKey("set6");
        PlayerPrefs.DeleteKey("set1");
        PlayerPrefs.DeleteKey("set4");
        PlayerPrefs.DeleteKey("set2");
        PlayerPrefs.DeleteKey("set3");
        PlayerPrefs.DeleteKey("set5");
        PlayerPrefs.DeleteKey("set8");
        PlayerPrefs.DeleteKey("set9");
        PlayerPrefs.DeleteKey("set10");
        PlayerPrefs.DeleteKey("set0");

    }
    void SetStage8()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite2;
        PlayerPrefs.SetInt("set8", 8);
        Debug.Log("6");
        PlayerPrefs.DeleteKey("set7");
        PlayerPrefs.DeleteKey("set6");
        PlayerPrefs.DeleteKey("set1");
        PlayerPrefs.DeleteKey("set4");
        PlayerPrefs.DeleteKey("set2");
        PlayerPrefs.DeleteKey("set3");
        PlayerPrefs.DeleteKey("set5");
        PlayerPrefs.DeleteKey("set9");
        PlayerPrefs.DeleteKey("set10");
        PlayerPrefs.DeleteKey("set0");

    }
    void SetStage9()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite1;
        PlayerPrefs.SetInt("set9", 9);
        Debug.Log("6");
        PlayerPrefs.DeleteKey("set8");
        PlayerPrefs.DeleteKey("set6");
        PlayerPrefs.DeleteKey("set1");
        PlayerPrefs.DeleteKey("set4");
        PlayerPrefs.DeleteKey("set2");
        PlayerPrefs.DeleteKey("set3");
        PlayerPrefs.DeleteKey("set5");
        PlayerPrefs.DeleteKey("set7");
        PlayerPrefs.DeleteKey("set10");
        PlayerPrefs.DeleteKey("set0");
    }
    void SetStage10()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite0;
        PlayerPrefs.SetInt("set10", 10);
        Debug.Log("6");
        PlayerPrefs.DeleteKey("set9");
        PlayerPrefs.DeleteKey("set6");
        PlayerPrefs.DeleteKey("set1");
        PlayerPrefs.DeleteKey("set4");
        PlayerPrefs.DeleteKey("set2");
        PlayerPrefs.DeleteKey("set3");
        PlayerPrefs.DeleteKey("set5");
        PlayerPrefs.DeleteKey("set8");
        PlayerPrefs.DeleteKey("set7");
        PlayerPrefs.DeleteKey("set0");
    }

    /// <summary>
    /// Unity calls this when the pointer is pressed on this object's collider. The checks are
    /// separate if statements rather than a chain, so their order matters. The 10 branch comes
    /// before the 11 branch, so when 11 sets the count back to 10, the checks still to run compare
    /// against 10 and none fires during the same press. Example: a stored step of 4 gives
    /// ClickCount 4; the press makes it 5 and runs SetStage5, which shows Sprite5, writes set5 and
    /// deletes set4.
    /// </summary>
    void OnMouseDown()
    {

        ClickCount += 1;
        if (ClickCount == 1)
        {
            SetStage1();
            // Steps one to nine activate both objects on every press; SetActive(true) on an object
            // that is already active changes nothing.
            kuss.SetActive(true);
            SmallBirdObject.SetActive(true);
        }
        if (ClickCount == 2)
        {
            SetStage2();
            kuss.SetActive(true);
            SmallBirdObject.SetActive(true);
        }
        if (ClickCount == 3)
        {
            SetStage3();
            kuss.SetActive(true);
            SmallBirdObject.SetActive(true);
        }
        if (ClickCount == 4)
        {
            SetStage4();
            kuss.SetActive(true);
            SmallBirdObject.SetActive(true);
        }
        if (ClickCount == 5)
        {
            SetStage5();
            kuss.SetActive(true);
            SmallBirdObject.SetActive(true);
        }
        if (ClickCount == 6)
        {
            SetStage6();
            kuss.SetActive(true);
            SmallBirdObject.SetActive(true);
        }
        if (ClickCount == 7)
        {
            SetStage7();
            kuss.SetActive(true);
            SmallBirdObject.SetActive(true);
        }
        if (ClickCount == 8)
        {
            SetStage8();
            kuss.SetActive(true);
            SmallBirdObject.SetActive(true);
        }
        if (ClickCount == 9)
        {
            SetStage9();
            kuss.SetActive(true);
            SmallBirdObject.SetActive(true);
        }
        if (ClickCount == 10)
        {
            SetStage10();
            // From step ten on, only the menu object is activated here, not kuss or
            // SmallBirdObject.
            menulerr.SetActive(true);
        }
        // The count goes back to 10 without calling SetStage10, so the sprite and stored key stay
        // as step ten left them. Each further press reaches 11 again and shows the menu.
        if (ClickCount == 11)
        {
            menulerr.SetActive(true);
            ClickCount = 10;
        }
        // Reached only if ClickCount was already above 11 before the press, for example through
        // the public field, because the 11 branch returns the count to 10 first.
        if (ClickCount == 12)
        {
            menulerr.SetActive(true);
            ClickCount = 10;
        }
        if (ClickCount == 13)
        {
            menulerr.SetActive(true);
            ClickCount = 10;
        }


        if (ClickCount == 15)
        {
            menulerr.SetActive(true);
            ClickCount = 10;
        }
        if (ClickCount == 16)
        {
            menulerr.SetActive(true);
            ClickCount = 10;
        }
        if (ClickCount == 17)
        {
            menulerr.SetActive(true);
            ClickCount = 10;
        }
    }
    /// <summary>
    /// Turns the loaded Level values into the sprite and ClickCount of the stored step. Each match
    /// overwrites the one before, so the highest matching step decides. If no key is stored,
    /// nothing matches: ClickCount keeps its serialized value and the renderer keeps the sprite it
    /// already has.
    /// </summary>
    void Start()
    {
        if (Level1 == 1)
        {
            GetComponent<SpriteRenderer>().sprite = Sprite9;
            ClickCount = 1;
        }
        if (Level2 == 2)
        {
            GetComponent<SpriteRenderer>().sprite = Sprite8;
            ClickCount = 2;
        }
        if (Level3 == 3)
        {
            GetComponent<SpriteRenderer>().sprite = Sprite7;
            ClickCount = 3;
        }
        if (Level4 == 4)
        {
            GetComponent<SpriteRenderer>().sprite = Sprite6;
            ClickCount = 4;
        }
        if (Level5 == 5)
        {
            GetComponent<SpriteRenderer>().sprite = Sprite5;
            ClickCount = 5;
        }
        if (Level6 == 6)
        {
            GetComponent<SpriteRenderer>().sprite = Sprite4;
            ClickCount = 6;
        }
        if (Level7 == 7)
        {
            GetComponent<SpriteRenderer>().sprite = Sprite3;
            ClickCount = 7;
        }
        if (Level8 == 8)
        {
            GetComponent<SpriteRenderer>().sprite = Sprite2;
            ClickCount = 8;
        }
        if (Level9 == 9)
        {
            GetComponent<SpriteRenderer>().sprite = Sprite1;
            ClickCount = 9;
        }
        if (Level10 == 10)
        {
            GetComponent<SpriteRenderer>().sprite = Sprite0;
            ClickCount = 10;
        }
    }
}
