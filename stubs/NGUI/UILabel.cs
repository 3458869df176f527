// Stand-in for NGUI (UILabel): not NGUI's code. A label's text and colour, as plain values.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text = "";
	public Color color = Color.white;
}
