using UnityEngine;

/// <summary>
/// Puts out the crustaceans of a broken kina, one per call, at its own position.
/// </summary>
public class KinaSpawner : MonoBehaviour
{
	public GameObject crustacean;
	public int amount;

	public void Spawner()
	{
		Instantiate(crustacean, transform.position, transform.rotation);
	}

	//counts the crustaceans put out
	public void Amount()
	{
		amount++;
	}
}
