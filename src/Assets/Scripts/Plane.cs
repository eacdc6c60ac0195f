/*
 * When this plane hits an object tagged Enemy, it destroys the plane, shows the panel, freezes
 * time and asks ScoreManager to save a new best.
 */
using UnityEngine;

public class Plane : MonoBehaviour
{
    public GameObject panel;

    public GameObject score;

    public void OnCollisionEnter(Collision col)
    {
        if(col.gameObject.tag == "Enemy")
        {
            Destroy(gameObject);
            panel.SetActive(true);
            Time.timeScale = 0f;
            score.GetComponent<ScoreManager>().Highscore();
        }
        
    }
}
