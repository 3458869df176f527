/*
 * Shows the object in ls at a stored index and hides the rest. It then advances the stored index
 * for the next call, wrapping from 7 back to 0.
 */
using UnityEngine;

public class Load : MonoBehaviour
{
    public GameObject[] ls;
    public int ch;

    public void LoadUp()
    {
        ch = PlayerPrefs.GetInt("load");
        foreach (GameObject l in ls)
        {
            l.SetActive(false);
        }
        ls[ch].SetActive(true);
        if (ch < 7)
        {
            PlayerPrefs.SetInt("load", ch + 1);
        }
        else if (ch == 7)
        {
            PlayerPrefs.SetInt("load", 0);
        }
    }
}
