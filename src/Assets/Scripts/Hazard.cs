/*
 * Each frame asks Unity to destroy this object 3.5 seconds later, so it goes about 3.5 seconds
 * after its first frame.
 */
using UnityEngine;

public class Hazard : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        Destroy(gameObject, 3.5f);
    }
}
