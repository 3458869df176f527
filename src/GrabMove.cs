/*
 * Aims this object toward the input position while it is not busy, and moves it in or out of its
 * parent depending on the busy flag. Each frame, a busy object is put back under the parent
 * captured in Start, and an idle one is detached to world space. The detach flag records which
 * switch was done last, so each switch happens only once per change of busy. While the object is
 * idle and at least one touch is down, its Z rotation is set to the angle from its own screen
 * position to the input position. Flip toggles facingRight and mirrors the Y scale only when idle.
 */
using UnityEngine;

public class GrabMove : MonoBehaviour
{
    public PlayerController playerController;

    public bool facingRight;
    public bool busy;
    public GameObject cube;
    private Vector3 mouse_pos;
    private Vector3 player_pos;

    public Transform parent;

    public float angle;
    public bool detach;

    public TransformOfPlayer top;

    // Use this for initialization
    void Start ()
    {
        cube = GameObject.Find("Cube").gameObject;
        playerController = GameObject.Find("Player").GetComponent<PlayerController>();
        top = GetComponent<TransformOfPlayer>();
        parent = transform.parent;
    }
    // Update is called once per frame
    void Update ()
    {
        if (busy && detach == true)
        {

            // Resetting scale to one after reparenting also clears any negative Y that Flip
            // applied.
            transform.parent = parent;
            transform.localScale = new Vector3(1,1,1);
            detach = false;
        }
        if (! busy)
        {

            if (detach == false)
            {
                transform.parent = null;
                transform.localScale = new Vector3(1, 1, 1);
                detach = true;
            }
            int i = 0;
            while (i < Input.touchCount)
            {
                if (facingRight == true)
                {
                    mouse_pos = Input.mousePosition;
                    player_pos = Camera.main.WorldToScreenPoint(transform.position);
                    mouse_pos.x = mouse_pos.x - player_pos.x;
                    mouse_pos.y = mouse_pos.y - player_pos.y;

                    // Atan2 gives the offset's angle in radians, and this converts it to degrees.
                    // For example, an offset of (0, 100) gives π/2, or 90 degrees, which points
                    // the object straight up.
                    angle = Mathf.Atan2(mouse_pos.y, mouse_pos.x) * (180/Mathf.PI);
                    transform.rotation = Quaternion.Euler(new Vector3(0, 0, angle));
                }
                if (facingRight == false)
                {
                    mouse_pos = Input.mousePosition;
                    player_pos = Camera.main.WorldToScreenPoint(transform.position);
                    mouse_pos.x = mouse_pos.x - player_pos.x;
                    mouse_pos.y = mouse_pos.y - player_pos.y;

                    angle = Mathf.Atan2(mouse_pos.y, mouse_pos.x) * (180 / Mathf.PI);
                    transform.rotation = Quaternion.Euler(new Vector3(0, 0, angle));
                }
                i++;
            }
        }
    }
    public void Flip()
    {
        facingRight = !facingRight;
        if (! busy)
        {
            Vector3 theScale = transform.localScale;
            theScale.y *= -1;
            transform.localScale = theScale;
        }
    }
}
