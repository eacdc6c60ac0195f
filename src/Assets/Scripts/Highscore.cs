/*
 * Shows the saved best score, read from the PlayerPrefs key "Highscore", in this object's Text
 * component.
 */
using UnityEngine;
using UnityEngine.UI;

public class Highscore : MonoBehaviour
{
    private int highscore;
    private Text text;
   
    void Awake()
    {
        text = GetComponent<Text>();
        // Gives 0 when no score has been saved yet.
        highscore = PlayerPrefs.GetInt("Highscore");

    }

    void Start()
    {
        text.text = "HIGHSCORE : " + highscore;
    }
}
