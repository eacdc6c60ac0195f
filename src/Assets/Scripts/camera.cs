/*
 * Moves this object sideways with the same Horizontal input and speed as the child Plane's
 * PlayerController, so the view follows the plane.
 */
using UnityEngine;

public class camera : MonoBehaviour
{
    private float speed;
    private PlayerController playerController;
    private Vector3 pos;

    private void Awake()
    {
        // This needs a direct child named Plane that has a PlayerController.
        playerController = transform.Find("Plane").GetComponent<PlayerController>();
    }

    void Start()
    {
        pos = transform.position;
        // The speed is copied once, so later changes to Plnspeed are not picked up.
        speed = playerController.Plnspeed;
    }

    void Update()
    {
        pos.x += Input.GetAxis("Horizontal") * speed * Time.deltaTime;
        transform.position = pos;
    }

}
