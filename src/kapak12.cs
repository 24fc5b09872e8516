/*
 * Drives a ten-step click progression for one sprite, saved in PlayerPrefs under the keys et1 to
 * et10. Awake reads the keys, and Start restores the sprite and ClickCount of the highest stored
 * step. Each press raises the count, calls the matching SetStage method and activates kapak1. Each
 * SetStage method writes its own key and deletes only the one below it. Past step ten the menu
 * object is activated and the count goes back to 10 without rerunning step ten.
 */
using UnityEngine;
public class kapak12 : MonoBehaviour
{
    public int ClickCount;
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
    /// <summary>
    /// Level1 to Level10 count as reached only when each equals its own number. Level0 is loaded
    /// from et0, but Start never checks it.
    /// </summary>
    public int Level0;
    /// <summary>
    /// Step N shows Sprite(10 - N), so step 1 uses Sprite9 and step 10 uses Sprite0. Sprite10 is
    /// not assigned here.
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
    public GameObject kapak1;
    /// <summary>
    /// These three values are not used by this script.
    /// </summary>
    public int turk1;
    public int turk2;
    public int turk3;
    public GameObject menulerr;

    /// <summary>
    /// Runs before Start on the same object, so the Level values are in place when Start applies
    /// them.
    /// </summary>
    void Awake()
    {
        Level0 = PlayerPrefs.GetInt("et0");
        Level1 = PlayerPrefs.GetInt("et1");
        Level2 = PlayerPrefs.GetInt("et2");
        Level3 = PlayerPrefs.GetInt("et3");
        Level4 = PlayerPrefs.GetInt("et4");
        Level5 = PlayerPrefs.GetInt("et5");
        Level6 = PlayerPrefs.GetInt("et6");
        Level7 = PlayerPrefs.GetInt("et7");
        Level8 = PlayerPrefs.GetInt("et8");
        Level9 = PlayerPrefs.GetInt("et9");
        Level10 = PlayerPrefs.GetInt("et10");

    }
    /// <summary>
    /// Step one removes no key; each later step removes only its predecessor, so a run from step 1
    /// upward leaves just the newest et key stored.
    /// </summary>
    void SetStage1()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite9;
        PlayerPrefs.SetInt("et1", 1);
        Debug.Log("9");
    }
    void SetStage2()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite8;
        PlayerPrefs.SetInt("et2", 2);
        Debug.Log("9");

        PlayerPrefs.DeleteKey("et1");

    }
    void SetStage3()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite7;
        PlayerPrefs.SetInt("et3", 3);
        Debug.Log("8");
        PlayerPrefs.DeleteKey("et2");


    }
    void SetStage4()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite6;
        PlayerPrefs.SetInt("et4", 4);
        Debug.Log("7");
        PlayerPrefs.DeleteKey("et3");

    }
    void SetStage5()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite5;
        PlayerPrefs.SetInt("et5", 5);
        Debug.Log("6");

        PlayerPrefs.DeleteKey("et4");
    }
    void SetStage6()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite4;
        PlayerPrefs.SetInt("et6", 6);
        Debug.Log("6");

        PlayerPrefs.DeleteKey("et5");
    }
    void SetStage7()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite3;
        PlayerPrefs.SetInt("et7", 7);
        Debug.Log("6");
        PlayerPrefs.DeleteKey("et6");
    }
    void SetStage8()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite2;
        PlayerPrefs.SetInt("et8", 8);
        Debug.Log("6");
        PlayerPrefs.DeleteKey("et7");
    }
    void SetStage9()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite1;
        PlayerPrefs.SetInt("et9", 9);
        Debug.Log("6");
        PlayerPrefs.DeleteKey("et8");
    }
    /// <summary>
    /// Runs once, when the count first reaches 10. Later presses do not call it, so et10 and
    /// Sprite0 stay as they are.
    /// </summary>
    void SetStage10()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite0;
        PlayerPrefs.SetInt("et10", 10);
        Debug.Log("6");
        PlayerPrefs.DeleteKey("et9");
    }

    /// <summary>
    /// Unity calls this on a mouse press over the object's collider. The checks are separate if
    /// statements, and the 10 branch comes before 11. When 11 resets the count to 10, no later
    /// check in the same press matches. Example: stored et7 gives ClickCount 7; the press makes it
    /// 8 and runs SetStage8, which shows Sprite2, writes et8 and deletes et7.
    /// </summary>
    void OnMouseDown()
    {

        ClickCount += 1;
        if (ClickCount == 1)
        {
            SetStage1();
            kapak1.SetActive(true);
        }
        if (ClickCount == 2)
        {
            SetStage2();
            kapak1.SetActive(true);
        }
        if (ClickCount == 3)
        {
            SetStage3();
            kapak1.SetActive(true);
        }
        if (ClickCount == 4)
        {
            SetStage4();
            kapak1.SetActive(true);
        }
        if (ClickCount == 5)
        {
            SetStage5();
            kapak1.SetActive(true);
        }
        if (ClickCount == 6)
        {
            SetStage6();
            kapak1.SetActive(true);
        }
        if (ClickCount == 7)
        {
            SetStage7();
            kapak1.SetActive(true);
        }
        if (ClickCount == 8)
        {
            SetStage8();
            kapak1.SetActive(true);
        }
        if (ClickCount == 9)
        {
            SetStage9();
            kapak1.SetActive(true);
        }
        if (ClickCount == 10)
        {
            SetStage10();
            kapak1.SetActive(true);
        }
        // Past step ten the menu object is activated and the count returns to 10, so every further
        // press lands here again.
        if (ClickCount == 11)
        {
            menulerr.SetActive(true);
            ClickCount = 10;
        }
        // Only reached when the count was already above 11 before the press, because the 11 branch
        // sets it back to 10 first.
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
    /// Each matching Level value overwrites the sprite and count set before it, so the highest
    /// stored step decides. With nothing stored, no check matches and ClickCount keeps its
    /// serialized value.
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
