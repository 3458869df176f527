/*
 * Checks that Serializer writes a Snapper to a file and reads it back with equal fields, and that
 * it gives null for a file that was never written. It must also give null when the saved object's
 * type is declared outside the game's assembly.
 */
using System;
using System.IO;
using Xunit;

public class SerializerTests : IDisposable
{
	/// <summary>
	/// Each test instance gets its own file. xUnit calls Dispose after each test, and File.Delete
	/// does nothing when the file was never written.
	/// </summary>
	readonly string file = Path.Combine(Path.GetTempPath(), "save-" + Guid.NewGuid().ToString("N"));

	/// <summary>
	/// Holder is declared in the test assembly, so a save holding it must be refused on load.
	/// </summary>
	[Serializable]
	public class Holder
	{
		public Snapper catch1 = new Snapper("Snapper", 1f, 8f, 0);
	}

	public void Dispose()
	{
		File.Delete(file);
	}

	[Fact]
	public void SavedObjectLoadsBackEqual()
	{
		Serializer.Save(file, new Snapper("Snapper", 4.5f, 36f, 7));

		Snapper loaded = Serializer.Load<Snapper>(file);

		Assert.Equal(("Snapper", 4.5f, 36f, 7), (loaded.name, loaded.weight, loaded.cash, loaded.color));
	}

	[Fact]
	public void MissingFileLoadsAsNull()
	{
		Assert.Null(Serializer.Load<Snapper>(file));
	}

	[Fact]
	public void SaveNamingATypeFromAnotherAssemblyIsRefused()
	{
		Serializer.Save(file, new Holder());

		Assert.Null(Serializer.Load<Holder>(file));
	}
}
