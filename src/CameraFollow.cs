using UnityEngine;

/// <summary>
/// Follows the diver each frame at speed. On a respawn Buttons sets reset with a catch-up speed;
/// resetT counts up in frame time and after three seconds the camera goes back to its own speed.
/// </summary>
public class CameraFollow : MonoBehaviour
{
	public Transform player;
	public float speed = 2f;
	public bool reset;
	public float resetT;
	private float ownSpeed;

	void Start()
	{
		player = GameObject.Find("Player").transform;
		ownSpeed = speed;
	}

	void Update()
	{
		if (reset)
		{
			resetT += Time.deltaTime;
			if (resetT >= 3)
			{
				speed = ownSpeed;
				reset = false;
			}
		}
		Vector3 to = new Vector3(player.position.x, player.position.y, transform.position.z);
		transform.position = Vector3.Lerp(transform.position, to, speed * Time.deltaTime);
	}
}
