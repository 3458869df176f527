/*
 * A serializable record holding a name, weight, cash and integer color, all set once by the
 * constructor.
 */
using System;

[Serializable]
public class Common
{
    public string name;
    public float weight;
    public float cash;
    public int color;

    public Common(string Names, float fiWeight, float fiCash, int fiColor) : base()
    {
        this.name = Names;
        this.weight = fiWeight;
        this.cash = fiCash;
        this.color = fiColor;
    }
}
