/*
 * Record of a name and float weight, filled in by the constructor.
 */
using System;
using UnityEngine;

[Serializable]
public class TaraComp : System.Object
{
    public string name;
    public float weight;

    public TaraComp(string Names, float fiWeight) : base()
    {
        this.name = Names;
        this.weight = fiWeight;
    }
}
