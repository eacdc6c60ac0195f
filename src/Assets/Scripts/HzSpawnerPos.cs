/*
 * Each frame, places its object at a random whole-number x offset from -20 to 19 around its start
 * position.
 */
using UnityEngine;

public class HzSpawnerPos : MonoBehaviour
{
    public Vector3 position;
    void Start()
    {
        position = transform.position;
    }

    void Update()
    {
        transform.position = new Vector3(position.x + Random.Range(-20, 20), position.y, position.z);
    }
}
