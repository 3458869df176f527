using UnityEngine;

public class Destroy : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        // The delay is in seconds and counts from Start, not from creation.
        Destroy(gameObject, 25);

    }
}
