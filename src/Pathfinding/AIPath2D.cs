namespace Pathfinding {
	using UnityEngine;

	/// <summary>
	/// Moves its object toward target at the speed last given, while enabled and canMove. The path
	/// is a straight line: this world has no obstacles and no graph to search. A cruising fish that
	/// reaches its waypoint is sent on to the next one along its chain (FishState.SelectPointsCruise).
	/// </summary>
	public class AIPath2D : MonoBehaviour {
		public Transform target;
		public bool canMove = true;
		float speed;

		public void ChangeSpeed (float newSpeed) {
			speed = newSpeed;
		}

		public void ChangeTarget (Transform newTarget) {
			target = newTarget;
		}

		void Update () {
			if (canMove && target != null) {
				transform.position = Vector3.MoveTowards(transform.position, target.position, speed * Time.deltaTime);
				FishState fish = GetComponent<FishState>();
				if (fish != null && fish.state == FishState.State.Cruise && transform.position == target.position) {
					fish.SelectPointsCruise();
				}
			}
		}
	}
}
