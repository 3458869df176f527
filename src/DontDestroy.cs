using UnityEngine;

public class DontDestroy : MonoBehaviour
{

    private void Start()
    {
        NewMethod();
    }

    private void NewMethod()
    {
        // Only works on a root object; a child is not kept across scene loads.
        DontDestroyOnLoad(this.transform.gameObject);
    }
}
