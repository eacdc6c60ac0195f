/*
 * Spawns a copy of the Hazard prefab at this object's position and rotation every delaytimer
 * seconds.
 */
using UnityEngine;

public class HzSpawner : MonoBehaviour
{
    public GameObject Hazard;
    public float delaytimer;
    private float timer;
    void Start()
    {
        timer = delaytimer;
    }

    void Update()
    {
        timer -= Time.deltaTime;
        if(timer <= 0f)
        {
            Instantiate(Hazard, transform.position, transform.rotation);
            // Resetting to delaytimer drops the overshoot, so each gap runs slightly over; a
            // delaytimer of 0 or less spawns every frame.
            timer = delaytimer;
        }
    }
}
