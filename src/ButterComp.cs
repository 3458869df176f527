using System;
#if (UNITY_STANDALONE_WIN || UNITY_IOS || UNITY_EDITOR)
using UnityEngine;
#endif

[Serializable]
public class ButterComp
{
    public string name;
    public float weight;

    public ButterComp(string Names, float fiWeight) : base()
    {
        this.name = Names;
        this.weight = fiWeight;
    }
}
