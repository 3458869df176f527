/*
 * Models the player's air, stored in health, which drains by 0.3 per second. It takes extra hits
 * while the mouse button is held or while ledgeGrab is set, and refills only through Heal called
 * from outside. Each frame it redraws the label and the bar, fades the low-life sound, and sets
 * playerController.alive. Heal also drives AirStack, which raises maxHealth in three steps once
 * the button has been released long enough, and AirStackOff, which restores the maxHealth saved by
 * StoreMaxHealth. Only healMod is saved to PlayerPrefs.
 */
using UnityEngine;

public class Air : MonoBehaviour
{
	public UILabel breathHold;
    public float maxHealth;
	public float tempHealth;
    public float percent;
    private UISprite healthBar;
    private float lastHitTime;
    private Vector3 healthScale; 
	private PlayerController playerController;
	private Animator anim;
	public float kick = 0;
	public bool busy;
	public AudioSource lowLife;

	public bool ledgeGrab;
	public float ledgeAmount;
	public float ledgeTimmer;
	public float ledgeAir;

	public float healSpeed;
	public float healMod;

	//AirStack
	public float timeForStack = 0f;
	public float seconds;
	public float extraAir;
	public float extraAir2;
	public bool airStackOn = false;
	public bool done1 = false;
	public bool done2 = false;
	public bool done3 = false;

	public bool once;
	public bool DWBOnce;
	public bool hasDWB;
	public float DWBadd;

	public float health = 100f;
	public float repeatDamagePeriod = 1f;
	public float damageAmount = 1f;

    void Awake()
    {
		playerController = GetComponent<PlayerController>();
        healthBar = GameObject.Find("Health").GetComponent<UISprite>();
		lowLife = GameObject.Find("lowLife").GetComponent<AudioSource>();
        breathHold = GameObject.Find("Air").GetComponent<UILabel>();
		tempHealth = maxHealth;
        healthScale = healthBar.transform.localScale;
    }
    void Update()
    {	
		// F0 rounds to whole numbers, so health 57.6 with maxHealth 100 shows "Air: 58/100".
		breathHold.text = "Air: " + health.ToString("F0") + "/" + maxHealth.ToString("F0");
        UpdateHealthBar();
		timeForStack = timeForStack + Time.deltaTime;

		// Volume moves 0.01 per frame toward about 0.75 below 20 and back down above 20; at
		// exactly 20 it is left unchanged.
		if(health < 20)
		{
			if(lowLife.volume < .75f){
				lowLife.volume = lowLife.volume + .01f;
			}
		}
		else if(health > 20 && lowLife.volume > .01f){
			lowLife.volume = lowLife.volume -  .01f;
		}

		if(Input.GetMouseButton(0) && busy == false)
		{
			// Holding the button keeps the stack timer at zero, so AirStack can only trigger after
			// a release.
			timeForStack = 0;
		}

		kick +=  Time.deltaTime;
		
			// The interval between hits grows with percent; with percent 50 the limit is 0.64 ×
			// 1.5 = 0.96 seconds.
			if(kick > .64f * (1 + percent * .01f)  && Input.GetMouseButton(0) && ledgeGrab == false && health > 0)
			{
				TakeDamage ();
			}

		if(ledgeGrab == true && health > 0)
		{
			ledgeTimmer +=  Time.deltaTime;
			if(ledgeTimmer > ledgeAmount)
			{
				TakeLedgeDamage();
				ledgeTimmer = 0;
			}
		}
	
		if(health <= 0)
		{
			playerController.alive = false;
		}
		else if(health >= 0)
		{
			health = health - Time.deltaTime * 0.3f;
			playerController.alive = true;
		}
		// This fires once on dropping to a quarter of maxHealth; Heal clears tempBelt and re-arms
		// it.
		if(health <= maxHealth * .25f && hasDWB == true && DWBOnce == false)
		{
			playerController.tempBelt = DWBadd;
			DWBOnce = true;
		}

    }

	void TakeDamage() 
	{
		kick = 0;
        health -= damageAmount;
	}

	void TakeLedgeDamage() 
	{
		kick = 0;
		health -= (damageAmount + ledgeAir);
	}

	public void Heal() 
	{
		kick = 0;
        if (health <= maxHealth)
            health = health + Time.deltaTime * (healSpeed * (1 + (healMod * .01f)));
		AirStack();
		AirStackOff();

		if(hasDWB == true && DWBOnce == true){
			playerController.tempBelt = 0;
			DWBOnce = false;
		}
    }
	
	//updates the size of health bar
	public void UpdateHealthBar()
	{
		// This assumes a 0 to 100 range: 100 gives blue and 0 gives cyan.
		healthBar.color = Color.Lerp(Color.blue, Color.cyan, 1 - (health * .01f));
        // Health 50 gives half of the original x scale.
        healthBar.transform.localScale = new Vector3(healthScale.x * health * .01f, 1, 1);
	}

	public void AirStack()
	{
		// With seconds 4, the three steps trigger at 4, 7 and 8.4 seconds, and each one latches
		// through its done flag.
		if(timeForStack >= seconds && airStackOn == true && done1 == false)
		{
			maxHealth = maxHealth + extraAir;
			done1 = true;
		}
		if(timeForStack >= seconds * 1.75f && airStackOn == true && done2 == false)
		{
			maxHealth = maxHealth + extraAir;
			done2 = true;
		}
		if(timeForStack >= seconds * 2.1f && airStackOn == true  && done3 == false)
		{
			maxHealth = maxHealth + extraAir + extraAir2;
			done3 = true;
		}
	}

	public void AirStackOff()
	{
		// This reverts only when the timer is back at or below seconds and health is not above the
		// stored baseline.
		if(timeForStack <= seconds && airStackOn == true && done1 == true && health <= tempHealth )
		{
			maxHealth = tempHealth;
			done1 = false;
			done2 = false;
			done3 = false;
		}
	}

	public void StoreMaxHealth()
	{
		tempHealth = maxHealth;
	}

	public void SaveAir() 
	{
		PlayerPrefs.SetFloat("aHealMod", healMod);
	}
	
	public void ResetAir()
	{
		PlayerPrefs.SetFloat("aHealMod", 0);
	}
	
	public void LoadAir()
	{
		// A missing key returns 0.
		healMod = PlayerPrefs.GetFloat("aHealMod");
	}
}
