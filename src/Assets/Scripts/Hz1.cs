/*
 * Moves its object toward negative z at 1000 units per second and removes it about 5.5 seconds
 * after its first frame.
 */
using UnityEngine;

public class Hz1 : MonoBehaviour
{
    private float speed;
    private Vector3 pos;
    
    void Start()
    {
        pos = transform.position;
        speed = 1000f;
    }

    // Update is called once per frame
    void Update()
    {
        pos.z -= speed * Time.deltaTime;
        transform.position = pos;

        Destroy(gameObject, 5.5f);
    }
}
