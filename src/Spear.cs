using UnityEngine;

/// <summary>
/// On the spear prefab. A fish takes the spear that hit it and removes it once the fish is bagged
/// or the line breaks.
/// </summary>
public class Spear : MonoBehaviour
{
	public void DestroySpear()
	{
		Destroy(gameObject);
	}
}
