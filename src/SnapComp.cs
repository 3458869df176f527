using System;
#if (UNITY_STANDALONE_WIN || UNITY_IOS || UNITY_EDITOR)
using UnityEngine;
#endif

[Serializable]
public class SnapComp
{
    public string name;
    public float weight;

    public SnapComp(string Names, float fiWeight) : base()
    {
        this.name = Names;
        this.weight = fiWeight;
    }
}
