/*
 * Slides the plane along x with the Horizontal axis and banks it around z while an arrow key is
 * held, easing it back when no arrow key is held.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour
{
    public float Plnspeed;
    public float maxrot;

    private Vector3 pos;
    private float rot;
    // Start is called before the first frame update
    void Start()
    {
        pos = transform.position;
    }

    // Update is called once per frame
    public void Update()
    {
        // Only x changes here; pos is cached from Start, so any other changes to the position are
        // overwritten each frame.
        pos.x += Input.GetAxis("Horizontal") * Plnspeed * Time.deltaTime;
        transform.position = pos;

        if (Input.GetKey(KeyCode.LeftArrow))
        {
            rot += Plnspeed * Time.deltaTime;
            // Plnspeed also sets the bank rate, and the bank stays within plus or minus maxrot.
            rot = Mathf.Clamp(rot, -maxrot, maxrot);
        }

        else if (Input.GetKey(KeyCode.RightArrow))
        {
            rot -= Plnspeed * Time.deltaTime;
            rot = Mathf.Clamp(rot, -maxrot, maxrot);
        }

        else
        {
            // This steps 2 degrees per frame and is not time-scaled: 3 becomes 1, then -1, and
            // from there both checks cancel out each frame.
            if (rot < 0f)
            {
                rot += 2f;
            }

            if (rot > 0f)
            {
                rot -= 2f;
            }
        }
        rotation();
    }

    public void rotation()
    {
        // This sets absolute angles, so x and y rotation are always zero.
        GetComponent<Transform>().eulerAngles = new Vector3(0, 0, rot);
    }
}
