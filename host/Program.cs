// The start of the game: plays Unity's part. Builds scene "2", then takes typed commands on standard
// input, one a line (standard input from a file replays a session), and prints what a player would
// see change after each.
using System;
using UnityEngine;

namespace Host
{
	static class Program
	{
		const string Help = @"commands:
  run N                    run N frames (a finger that is down stays down)
  press Type.Method        press a UI button, e.g. press StartMenu.New
  type Type.field text     type text into a label, e.g. type StartMenu.name1 Ana
  touch X Y | move X Y | release | tap X Y    one finger on the screen, at a world point
  fire [X Y]               two fingers down, one lifts: fire the speargun
  esc                      press Escape
  contact trigger|collision enter|exit A B    a contact between two objects, as physics would give
  show PATH                show a value, e.g. show CoinTotal.coinDisplay[0].text
  seed N                   seed the random numbers
  quit";

		static void Main(string[] args)
		{
			int at = Array.IndexOf(args, "--prefs");
			string prefs = at >= 0 ? args[at + 1] : "playerprefs.json";
			Session game = new Session(prefs);
			at = Array.IndexOf(args, "--seed");
			if (at >= 0)
				game.Do("seed " + args[at + 1]);
			Console.WriteLine("scene \"2\" loaded; saved game in " + prefs + "; type help for the commands");
			Console.Write(game.Do("run 1"));
			string line;
			while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
			{
				if (Console.IsInputRedirected)
					Console.WriteLine("> " + line);
				Console.Write(line.Trim() == "help" ? Help + "\n" : game.Do(line));
			}
			PlayerPrefs.Save();
		}
	}
}
