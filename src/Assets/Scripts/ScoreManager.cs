/*
 * Adds one point per frame while time runs at normal speed, shows the score in the Text component,
 * and saves it when Highscore is called.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreManager : MonoBehaviour
{
    private int highscore;
    private int score;
    private Text text;
  
    void Awake()
    {
        text = GetComponent<Text>();
        score = 0;
        highscore = PlayerPrefs.GetInt("Highscore");

    }

    void Update()
    {
        // Pause and game over set timeScale to 0, which stops the count; the score depends on
        // frame rate.
        if (Time.timeScale == 1f)
        {
            Score();
        }
    }

    void Score()
    {
        score += 1;
        text.text = " " + score;
    }

    public void Highscore()
    {
        // highscore is read only in Awake, so the score is compared with the best at scene start.
        if(score > highscore)
        {
            PlayerPrefs.SetInt("Highscore", score);
        }
    }
}
