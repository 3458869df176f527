using UnityEngine;

//function that destroys the itself if it's not one the coral
public class AmbergrisDelete : MonoBehaviour 
{
	/// <summary>
	/// Int Range excludes 1500, so only random 0 to 5 keeps the object: 6 in 1500, or 0.4%.
	/// </summary>
	public int odds;
	public int random;
	
	// Use this for initialization
	void Start () 
	{
		//find a ramdom number
		random = Random.Range(0, 1500);
		
		//but should only be value of 
		odds = 5;
		
		//if ramdom is greater than chance then ram
		if (random > odds)
			Destroy(gameObject, 0f);
	}
}
