using UnityEngine;

/// <summary>
/// Keeps the arm on the diver's shoulder while GrabMove has unparented it, at the offset it had
/// from the diver at start.
/// </summary>
public class TransformOfPlayer : MonoBehaviour
{
	public Transform player;
	private Vector3 offset;

	void Start()
	{
		player = GameObject.Find("Player").transform;
		offset = transform.position - player.position;
	}

	void Update()
	{
		if (transform.parent == null)
		{
			transform.position = player.position + offset;
		}
	}
}
