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
        transform.position = new Vector3(position.x + RandomNumber, position.y, position.z);
    }
}
