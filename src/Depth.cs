/*
 * Shows the player's depth every frame and reports the deepest dive to a leaderboard when the
 * player surfaces alive after going beyond 100 feet down.
 */
using UnityEngine;

public class Depth : MonoBehaviour {

	public GameObject player;
	public PlayerController pla;
	public Buttons but;
	public UILabel depth;
	public float playerDepth;
	public float deepestDive;
	public float co;
	private int score;
	public bool check;

	public void Start(){
		player = GameObject.Find ("Player");
	}

	private void Update(){
		// World height times 0.7 gives feet, negative below the surface.
		playerDepth = player.transform.position.y * .7f;
		depth.text = "Depth: " + playerDepth.ToString ("F1") + " feet";

		if (playerDepth <= -100) {
			deepestDive = Mathf.Min (deepestDive, playerDepth);
			check = true;
			but.reset = false;
		}

		if(playerDepth >= -1 && check && pla.alive){
			if(but.reset){
					check = false;
				}else 
			if(!but.reset){
				// For example, a record of -123.45 feet becomes a score of -12345.
				co = deepestDive * 100;
				score = Mathf.FloorToInt(co);
				Social.ReportScore(score, "LEADERBOARD_ID_PLACEHOLDER", (bool success) => {
				});
				check = false;}

		}
				
	}
}
