/*
 * Points this object from its on-screen position toward the first touch by rotating it about the z
 * axis, and mirrors it when the pointer crosses the x position of the object named "Cube". Start
 * finds its collaborators by scene name, so objects named "right_bicept", "Cube" and "Player" must
 * exist. Update does nothing while busy is true, and AutoFlip runs only when exactly one touch is
 * down.
 */
using UnityEngine;

public class AimAssist : MonoBehaviour {

	public PlayerController playerController;
	public GrabMove grabMove;
	public bool busy = false;
	public GameObject cube;
	private Vector3 mouse_pos;
	private Vector3 player_pos;
	private float angle;
	public bool facingRight = true;

	// Use this for initialization
	void Start () {
	
		grabMove = GameObject.Find("right_bicept").GetComponent<GrabMove>();
		cube = GameObject.Find("Cube").gameObject;
		playerController = GameObject.Find("Player").GetComponent<PlayerController>();
		
	}
	
	// Update is called once per frame
	void Update () {
		if(busy == false)
		{
			if(Input.touches.Length > 0 && Input.touches.Length < 2){
				AutoFlip();
				
			}
			for(var i=0; i < Input.touchCount; ++i ){
		 		mouse_pos = Input.GetTouch(0).position;

				player_pos = Camera.main.WorldToScreenPoint (transform.position);
		 		mouse_pos.x = mouse_pos.x - player_pos.x;
		 		mouse_pos.y = mouse_pos.y - player_pos.y;
		 		// The offset from the player to the touch becomes a z angle in degrees; for
		 		// example, an offset of (10, 10) gives 45 and (-10, 0) gives 180.
		 		angle = Mathf.Atan2 (mouse_pos.y, mouse_pos.x)* Mathf.Rad2Deg;
		 		transform.rotation = Quaternion.Euler(new Vector3(0,0,angle));
		 	}

		}
	}

	void AutoFlip(){

		Vector3 touchPoint = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		// Each branch flips only if the pointer is on the side opposite to facingRight, so a frame
		// toggles at most once.
		if(touchPoint.x <= cube.transform.position.x && facingRight == true) 
		{
			Debug.Log("flip");
			Flip();
			playerController.rotation = 169.5f;
		}
		if (touchPoint.x >= cube.transform.position.x  && facingRight == false) 
		{
			Debug.Log("flip");
			Flip();
			playerController.rotation = 10.5f;
		}
	}
	
    /// <summary>
    /// Keeps grabMove, facingRight and the negated y scale toggling together, so calling it twice
    /// restores the original state.
    /// </summary>
    public void Flip() {
        grabMove.Flip();
		facingRight = !facingRight;
        Vector3 theScale = transform.localScale;
        theScale.y *= -1;
        transform.localScale = theScale;
    }

}
