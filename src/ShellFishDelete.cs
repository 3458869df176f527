/*
 * Right after spawning, removes its object when a roll of 0–99 beats a threshold drawn from
 * oddsLow up to, but not including, oddsHigh.
 */
using UnityEngine;

public class ShellFishDelete : MonoBehaviour
{
    public int odds;
    public int random;
    public int oddsHigh;
    public int oddsLow;
    void Start()
    {
        random = Random.Range(0, 100);
        odds = Random.Range(oddsLow, oddsHigh);
        if (random > odds)
        {
            Destroy(this.gameObject, 0);
        }
    }

    
}
