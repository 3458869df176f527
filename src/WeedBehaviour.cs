/*
 * Drives a weed Animator. At start it may fire the ran trigger, and PlayerIn tracks whether a
 * Player-tagged collider is inside the weed's trigger.
 */
using UnityEngine;

public class WeedBehaviour : MonoBehaviour {
    public Animator anim;
    int ran;
	// Use this for initialization
	void Start () {
        anim = GetComponent<Animator>();
        // Range(0, 2) returns 0 or 1, so about half the weeds fire the trigger.
        ran = Random.Range(0,2);
        if(ran == 0)
        {
            anim.SetTrigger("ran");
        }
	}
	
    void OnTriggerEnter2D(Collider2D other)
    {
        if(other.tag == "Player")
        {
            anim.SetBool("PlayerIn", true);
        }
        
    }

    void OnTriggerExit2D(Collider2D other)
    {
        if (other.tag == "Player")
        {
            anim.SetBool("PlayerIn", false);
        }
    }
}
