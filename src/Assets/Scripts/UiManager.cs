/*
 * Drives the menu buttons, pause, resume and aircraft choice. The chosen plane code is stored in
 * the PlayerPrefs key "Pln", and when the scene starts, only the one of four plane objects that
 * matches it is activated. Escape pauses only while time runs normally, and resume and restart set
 * timeScale back to 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class UiManager : MonoBehaviour
{
    public GameObject plane1;
    public GameObject plane2;
    public GameObject plane3;
    public GameObject plane4;
    public GameObject pausemenu;
    private int pln;

    void Awake()
    {
        // This is read in Awake so the activation calls in Start see it; if nothing is saved it is
        // 0, which shows plane1.
        pln = PlayerPrefs.GetInt("Pln");
    }
    void Start()
    {
        gtpl1();
        gtpl2();
        gtpl3();
        gtpl4();
    }

    void Update()
    {
        // The timeScale check stops Escape from pausing again while paused or after game over.
        if (Input.GetKey(KeyCode.Escape) && Time.timeScale == 1f)
        {
            pause();
        }
    }

    public void pause()
    {
        pausemenu.SetActive(true);
        Time.timeScale = 0f;
    }

    public void resume()
    {
        pausemenu.SetActive(false);
        Time.timeScale = 1f;
    }

    public void restart()
    {
        SceneManager.LoadScene(2);
        // timeScale persists across scene loads, so it must be reset from the 0 left by pause or
        // game over.
        Time.timeScale = 1f;
    }

    public void mainmenu()
    {
        SceneManager.LoadScene(0);
    }

    public void chooseaircraft()
    {
        SceneManager.LoadScene(1);
    }

    public void exit()
    {
        Application.Quit();
    }

    public void stpl1()
    {
        // The codes are 0, 2, 3 and 4, with no 1, and each gtpl method tests one of these exact
        // values.
        PlayerPrefs.SetInt("Pln", 0);
    }

    public void stpl2()
    {
        PlayerPrefs.SetInt("Pln", 2);
    }

    public void stpl3()
    {
        PlayerPrefs.SetInt("Pln", 3);
    }

    public void stpl4()
    {
        PlayerPrefs.SetInt("Pln", 4);
    }

    void gtpl1()
    {
        // A code that none of the four methods match hides all four planes.
        if(pln == 0)
        {
            plane1.SetActive(true);
        }
        else
        {
            plane1.SetActive(false);
        }
    }
    void gtpl2()
    {
        if (pln == 2)
        {
            plane2.SetActive(true);
        }
        else
        {
            plane2.SetActive(false);
        }
    }
    void gtpl3()
    {
        if (pln == 3)
        {
            plane3.SetActive(true);
        }
        else
        {
            plane3.SetActive(false);
        }
    }
    void gtpl4()
    {
        if (pln == 4)
        {
            plane4.SetActive(true);
        }
        else
        {
            plane4.SetActive(false);
        }
    }
}
