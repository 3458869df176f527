using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Play, with a fish of a chosen species put out beside the diver, as a spawner puts one out from
/// MasterPooler's pool, and a shot that hooks it.
/// </summary>
public abstract class FishPlay : Play
{
	/// <summary>A fish of the MasterPooler field's species, put out at (x, y) as SpawnerNew does.</summary>
	protected FishState Spawn(string species, float x, float y)
	{
		GameObject prefab = (GameObject)typeof(MasterPooler).GetField(species).GetValue(MasterPooler.current);
		GameObject fish = MasterPooler.current.GetPooledObject(prefab, new List<GameObject>());
		fish.transform.position = new Vector3(x, y, 0);
		fish.GetComponent<FishState>().SelectPoints();
		return fish.GetComponent<FishState>();
	}

	/// <summary>Fires the speargun, and the spear strikes a fish of the species put out at (x, y).</summary>
	protected FishState Hook(string species, float x, float y)
	{
		Do("fire");
		FishState fish = Spawn(species, x, y);
		Do("contact collision enter Spear(Clone) " + fish.name);
		return fish;
	}
}
