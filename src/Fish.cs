/*
 * Holds the settings for one fish as public fields: its name and description, min and max weights
 * for five size bands, sound sources, spook points, what it likes, speed values, experience,
 * chances, and coin values. The class has no methods.
 */
using UnityEngine;

public class Fish : MonoBehaviour {

    public float sizeMulti;

    public string fishName;
    public string description;
    public int size;
    public float weight;
    /// <summary>
    /// The weight bands run from small through average, medium and large to massive, and each band
    /// has its own min and max.
    /// </summary>
    public float weightSmallMin;
    public float weightSmallMax;
    public float weightAverageMin;
    public float weightAverageMax;
    public float weightMedMin;
    public float weightMedMax;
    public float weightLargeMin;
    public float weightLargeMax;
    public float weightMassiveMin;
    public float weightMassiveMax;
    
    
    public AudioSource spook;
    public AudioSource fishMove;
    public AudioSource fishShotA;
    public AudioSource fishStoned;
    public bool played;

    public Transform spookLeft;
    public Transform spookRight;

    public int likesKina;
    public int likesWeed;
    public int likesLedge;
    public int likesBaitFood;


    public bool aBaitFish;
    public int curious;
    public int timid;
    public float speed;
    public float cruiseSpeed;
    public float slowSpeed;
    public float quickSpeed;
    public float spookSpeed;
    public float speedMult;
    public float acceleration;
    public float exp;
    public float stoneChance;
    public float hurtChance;

    /// <summary>
    /// coinPerKg is a rate per kilogram, and totalCoin is kept beside it.
    /// </summary>
    public float coinPerKg;
    public float totalCoin;
}
