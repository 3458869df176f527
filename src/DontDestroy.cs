/*
 * Keeps this component's GameObject alive across scene loads.
 */
using UnityEngine;

public class DontDestroy : MonoBehaviour
{

    private void Start()
    {
        KeepAcrossScenes();
    }

    private void KeepAcrossScenes()
    {
        // Applies to the whole GameObject, not only this component.
        DontDestroyOnLoad(this.transform.gameObject);
    }
}
