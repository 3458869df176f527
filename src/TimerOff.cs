/*
 * Hides the Break sprite once timer reaches three seconds, but only if onsky is set then. After
 * that onsky is cleared.
 */
using UnityEngine;

public class TimerOff : MonoBehaviour
{
    public bool onsky;
    public float timer;

    public UISprite fishBreak2;

    void Start()
    {

        fishBreak2 = GameObject.Find("Break").GetComponent<UISprite>();
    }

    void Update()
    {
        timer += Time.deltaTime;
        if (timer >= 3 && onsky)
        {
            fishBreak2.enabled = false;
            onsky = false;
        }
    }
}
