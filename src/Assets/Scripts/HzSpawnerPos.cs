using UnityEngine;

public class HzSpawnerPos : MonoBehaviour
{
    public Vector3 position;
    private int RandomNumber;
    void Start()
    {
        position = transform.position;
    }

    void Update()
    {
        RandomNumber = Random.Range(-20, 20);
        position.x += RandomNumber;
        transform.position = position;
    }
}
