using UnityEngine;

/// <summary>
/// The speargun's line. It starts from main: the gun's point, or the carry point while the diver
/// is surfaced with a fish.
/// </summary>
public class DrawLine : MonoBehaviour
{
	public GameObject main;

	public void ChangeMain(GameObject point)
	{
		main = point;
	}
}
