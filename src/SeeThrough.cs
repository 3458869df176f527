using UnityEngine;

/// <summary>
/// Fades sprites while the player stands inside the trigger.
/// </summary>
public class SeeThrough : MonoBehaviour
{
    public SpriteRenderer[] sr;
    public float alphaNum;

    private void OnTriggerEnter2D(Collider2D other)//when the player gets behind a cave rock
    {
        // Only objects tagged "Player" cause the fade. alphaNum is the alpha used while the player
        // is inside.
        if (other.tag == "Player")//the rock turns semi-transparent so the player can see they are back there
        {
            foreach (SpriteRenderer spriteRenderer in sr)
            {
                spriteRenderer.color = new Color(255f, 255f, 255f, alphaNum);
            }
        }
    }
    private void OnTriggerExit2D(Collider2D other)//when the player is not under the cave anymore
    {
        // Leaving restores full opacity, whatever alpha the sprites had before.
        if (other.tag == "Player")//fade the item back in
        {
            foreach (SpriteRenderer spriteRenderer in sr)
            {
                spriteRenderer.color = new Color(255f, 255f, 255f, 1f);
            }
        }
    }
}
