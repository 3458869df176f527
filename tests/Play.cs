using System;
using System.IO;
using System.Linq;
using Host;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

// The engine stand-in is one static world, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A test plays the game through the host, as a player would: scene "2" as the host builds it,
/// typed commands, and a saved game in a file of its own. A script's exception fails the test.
/// </summary>
public abstract class Play : IDisposable
{
	readonly string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N") + ".json");
	protected Session game;

	protected Play()
	{
		Restart();
	}

	public void Dispose()
	{
		File.Delete(prefs);
	}

	/// <summary>Starts the program again, on the same saved game.</summary>
	protected void Restart()
	{
		game = new Session(prefs);
		Do("seed 1", "run 1");
	}

	/// <summary>Runs the commands; returns what they printed.</summary>
	protected string Do(params string[] commands)
	{
		string said = string.Concat(commands.Select(c =>
		{
			string s = game.Do(c);
			Assert.True(Engine.errors.Count == 0, c + ": " + string.Join("\n", Engine.errors));
			Assert.DoesNotContain("cannot do", s);
			return s;
		}));
		return said;
	}

	/// <summary>The scene's component of type T.</summary>
	protected T Get<T>() where T : Component
	{
		return Engine.SceneObjects().Select(g => g.GetComponent<T>()).FirstOrDefault(c => c != null);
	}

	protected GameObject Find(string name)
	{
		return GameObject.Find(name);
	}

	/// <summary>A new game under the name, playing.</summary>
	protected void NewGame(string name = "Ana")
	{
		Do("press StartMenu.New", "type StartMenu.name1 " + name, "press StartMenu.Ok", "press Buttons.Play");
	}

	/// <summary>A purchase the test completes itself: the store stand-in never takes payment.</summary>
	protected void Bought(string product)
	{
		Get<PurchaserAndroid>().ProcessPurchase(new PurchaseEventArgs(new Product(new ProductDefinition(product, ProductType.Consumable))));
	}
}
