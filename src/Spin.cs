/*
 * Rotates the object about its vertical axis at a rate that swings between two random bounds. It
 * also raises the particle start speed while a collider named "torso" has entered its trigger,
 * then lets that speed fall back afterwards.
 */
using UnityEngine;

public class Spin : MonoBehaviour {

	//---------INTS/FLOATS---------//
	public float step;

	public ParticleSystem ps;

	public float count;

	public float tip;


	//---------BOOLS---------//
	public bool playerIn;

	public float value;
	public float st1;
	public float st2;
	public bool flip;

	//---------EVENTS---------//
	void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.name == "torso")
		{
			playerIn = true;
		}
	}

	// Use this for initialization
	void Start () 
	{
		ChangeShit();
		ps = GetComponent<ParticleSystem>();
		count = 6.5f;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Step rises by one per second until it reaches st2, then falls until it reaches st1, so
		// the spin speeds up, slows, and reverses direction.
		if (step <= st1)
		{
			flip = true;
		}
		else if (step >= st2)
		{
			flip = false;
		}

		if (flip)
		{
			step += Time.deltaTime;
		}
		else if (!flip)
		{
			step -= Time.deltaTime;
		}

		transform.Rotate(0,Time.deltaTime * step, 0);

		//------STARFISH SPARKLE STUFF-----//
		if (playerIn)
		{
			// Count starts at 6.5, so the speed tracks it up to 10. After about 13.5 seconds, once
			// count passes 20, the burst ends.
			count += Time.deltaTime;
			if (count < 10)
			{
				ps.startSpeed = count;
				tip = 10;
			}
			if (count > 20)
			{
				playerIn = false;
			}
		}
			else if (!playerIn)
			{
				// Tip decays from 10 at one per second. The speed follows it only until it drops
				// below 6.5, about 3.5 seconds.
				tip -= Time.deltaTime;
				if (tip >= 6.5f)
				{
					count = 6.5f;
					ps.startSpeed = tip;
				}
			}
		}

	public void ChangeShit()
	{
		st2 = UnityEngine.Random.Range(3.5f, 7.5f);
		st1 = UnityEngine.Random.Range(-7.5f, -3.5f);
		// Value is pulled into the new range.
		value = Mathf.Clamp(value, st1, st2);
	}
}
