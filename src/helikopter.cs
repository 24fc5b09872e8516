/*
 * Runs a ten-step click progression for one sprite, stored in PlayerPrefs under the keys t1 to
 * t10. Awake loads the keys, and Start restores the sprite and ClickCount of the highest stored
 * step. Each press raises the count, calls the matching SetStage method and activates heplikopter.
 * Each SetStage method deletes only the key of the step just below its own. Presses past step ten
 * rerun SetStage10 and activate the menu object.
 */
using UnityEngine;
public class helikopter : MonoBehaviour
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
    /// Level0 is read from t0 in Awake, but Start never checks it and no SetStage method writes t0.
    /// </summary>
    public int Level0;
    /// <summary>
    /// Step N shows Sprite(10 - N): step 1 shows Sprite9 and step 10 shows Sprite0. Sprite10 is not
    /// assigned here.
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
    public GameObject heplikopter;
    public GameObject menulerr;

    void Awake()
    {
        Level0 = PlayerPrefs.GetInt("t0");
        Level1 = PlayerPrefs.GetInt("t1");
        Level2 = PlayerPrefs.GetInt("t2");
        Level3 = PlayerPrefs.GetInt("t3");
        Level4 = PlayerPrefs.GetInt("t4");
        Level5 = PlayerPrefs.GetInt("t5");
        Level6 = PlayerPrefs.GetInt("t6");
        Level7 = PlayerPrefs.GetInt("t7");
        Level8 = PlayerPrefs.GetInt("t8");
        Level9 = PlayerPrefs.GetInt("t9");
        Level10 = PlayerPrefs.GetInt("t10");

    }
    /// <summary>
    /// Step one deletes no key, and each later step deletes only the key one below its own. A run
    /// from step 1 upward leaves only the newest key. A key left by any other route stays in place,
    /// and Start then lets the highest stored step win.
    /// </summary>
    void SetStage1()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite9;
        PlayerPrefs.SetInt("t1", 1);
    }
    void SetStage2()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite8;
        PlayerPrefs.SetInt("t2", 2);
        PlayerPrefs.DeleteKey("t1");

    }
    void SetStage3()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite7;
        PlayerPrefs.SetInt("t3", 3);
        PlayerPrefs.DeleteKey("t2");
    }
    void SetStage4()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite6;
        PlayerPrefs.SetInt("t4", 4);
        PlayerPrefs.DeleteKey("t3");

    }
    void SetStage5()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite5;
        PlayerPrefs.SetInt("t5", 5);
        PlayerPrefs.DeleteKey("t4");
    }
    void SetStage6()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite4;
        PlayerPrefs.SetInt("t6", 6);
        PlayerPrefs.DeleteKey("t5");
    }
    void SetStage7()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite3;
        PlayerPrefs.SetInt("t7", 7);
        PlayerPrefs.DeleteKey("t6");
    }
    void SetStage8()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite2;
        PlayerPrefs.SetInt("t8", 8);
        PlayerPrefs.DeleteKey("t7");
    }
    void SetStage9()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite1;
        PlayerPrefs.SetInt("t9", 9);
        PlayerPrefs.DeleteKey("t8");
    }
    /// <summary>
    /// Called for step ten and again on every press past it, so t10 is rewritten with the same
    /// value and t9 is deleted each time. The stored state stays as it was.
    /// </summary>
    void SetStage10()
    {
        GetComponent<SpriteRenderer>().sprite = Sprite0;
        PlayerPrefs.SetInt("t10", 10);
        PlayerPrefs.DeleteKey("t9");
    }

    void OnMouseDown()
    {

        ClickCount += 1;
        if (ClickCount == 1)
        {
            SetStage1();
            heplikopter.SetActive(true);
        }
        if (ClickCount == 2)
        {
            SetStage2();
            heplikopter.SetActive(true);
        }
        if (ClickCount == 3)
        {
            SetStage3();
            heplikopter.SetActive(true);
        }
        if (ClickCount == 4)
        {
            SetStage4();
            heplikopter.SetActive(true);
        }
        if (ClickCount == 5)
        {
            SetStage5();
            heplikopter.SetActive(true);
        }
        if (ClickCount == 6)
        {
            SetStage6();
            heplikopter.SetActive(true);
        }
        if (ClickCount == 7)
        {
            SetStage7();
            heplikopter.SetActive(true);
        }
        if (ClickCount == 8)
        {
            SetStage8();
            heplikopter.SetActive(true);
        }
        if (ClickCount == 9)
        {
            SetStage9();
            heplikopter.SetActive(true);
        }
        if (ClickCount == 10)
        {
            SetStage10();
            heplikopter.SetActive(true);
        }
        // Past stage 10 the last stage is rerun and the menu is shown. The count goes back to 10,
        // so every later tap lands on 11 again.
        if (ClickCount == 11)
        {
            SetStage10();
            menulerr.SetActive(true);
            ClickCount = 10;
        }
        // Reached only when the count was already above 11 before the press, because the 11 branch
        // returns it to 10. These branches do not reset the count, so from here each press moves
        // it one higher.
        if (ClickCount == 12)
        {
            SetStage10();
            menulerr.SetActive(true);
        }
        if (ClickCount == 13)
        {
            SetStage10();
            menulerr.SetActive(true);
        }

        if (ClickCount == 15)
        {
            SetStage10();
            menulerr.SetActive(true);
        }
        if (ClickCount == 16)
        {
            SetStage10();
            menulerr.SetActive(true);
        }
        if (ClickCount == 17)
        {
            SetStage10();
            menulerr.SetActive(true);
        }
    }
    /// <summary>
    /// Checks the loaded values in ascending order, and each match overwrites the sprite and count.
    /// Example: if t3 and t5 are both stored, ClickCount ends at 5 with Sprite5. A missing key
    /// reads as 0 and matches nothing, leaving ClickCount at its serialized value.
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
