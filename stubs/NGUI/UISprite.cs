// Stand-in for NGUI (UISprite): not NGUI's code. A sprite's colour; shown while enabled.
using UnityEngine;

public class UISprite : MonoBehaviour
{
	public Color color = Color.white;
}
