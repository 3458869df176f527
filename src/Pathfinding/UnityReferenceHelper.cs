/*
 * Keeps one persistent, serialized identifier per object: Awake calls Reset, which creates an
 * identifier when it is empty and replaces it when another helper already holds the same one, so
 * copies such as duplicated objects end up with distinct values, also in edit mode.
 */
namespace Pathfinding {
	using Pathfinding.Util;
	using UnityEngine;

	[ExecuteInEditMode]
	[HelpURL("http://arongranberg.com/astar/docs/class_pathfinding_1_1_unity_reference_helper.php")]
	public class UnityReferenceHelper : MonoBehaviour {
		[HideInInspector] [SerializeField] private string guid;

		public string GetGUID () {
			return guid;
		}

		public void Awake () {
			Reset();
		}

		public void Reset () {
			if (string.IsNullOrEmpty(guid)) {
				guid = Pathfinding.Util.Guid.NewGuid().ToString();
				Debug.Log("Created new GUID - " + guid);
			} else {
				// Find all reference helpers
				var helpers = FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];

				// Loop through them and find if any other object uses the same GUID
				foreach (var helper in helpers) {
					// Only the first clash causes a change, and then the method returns without
					// checking the new identifier against the other helpers.
					if (helper != this && guid == helper.guid) {
						guid = Pathfinding.Util.Guid.NewGuid().ToString();
						Debug.Log("Created new GUID - " + guid);
						return;
					}
				}
			}
		}
	}
}
