using UnityEngine;

/// <summary>
/// The buoy on the diver's line. It keeps over the diver: x follows, and y follows only once the
/// diver is more than yMargin away, so with the 5000 PlayerController sets below the surface band
/// it stays afloat while the diver dives. The last bagged fish hangs from it.
/// </summary>
public class Boi : MonoBehaviour
{
	public Transform player;
	public float yMargin;
	public float boiMulti;
	public bool hasKiller;

	//the child that shows the bagged fish
	public GameObject fish;

	//respawn spots, beside the diver's own
	public Vector3 startPos1;
	public Vector3 startPos2;
	public Vector3 startPos3;

	void Start()
	{
		player = GameObject.Find("Player").transform;
	}

	void Update()
	{
		float y = transform.position.y;
		if (Mathf.Abs(player.position.y - y) > yMargin)
		{
			y = player.position.y;
		}
		transform.position = new Vector3(player.position.x, y, transform.position.z);
	}

	/// <summary>
	/// Shows the species on the buoy, scaled as FishState.ChangeFishSize scales a fish: factor times
	/// the square root of the weight.
	/// </summary>
	public void ChangeFish(string fishName, float factor, float weight)
	{
		float scale = Mathf.Sqrt(weight) * factor;
		fish.name = fishName;
		fish.transform.localScale = new Vector3(scale, scale, 1);
		fish.SetActive(true);
	}

	public void Reset1()
	{
		transform.position = startPos1;
	}

	public void Reset2()
	{
		transform.position = startPos2;
	}

	public void Reset3()
	{
		transform.position = startPos3;
	}
}
