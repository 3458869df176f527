// Scene "2", built as Unity loads it: the named objects the scripts look up, with the components
// they expect, the prefabs, the water, and the serialized values the scripts need from a scene.
// Then every serialized reference still unset is filled as a scene would fill it. Missing art is
// a blank placeholder.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Pathfinding;
using UnityEngine;

namespace Host
{
	/// <summary>
	/// Builds the scene in a fixed order: objects, sounds, waypoints, spawners, prefabs, then the
	/// Values rows, the Refs rows, and finally Fill. Values and Refs must come before Fill, because
	/// Fill only fills what is still null or an array with null entries. Only objects made in the
	/// current Build call are touched, so on a reload the kept roots keep the fields they already
	/// have.
	/// </summary>
	static class SceneTwo
	{
		/// <summary>
		/// Each name becomes its own object with an AudioSource under "UI Root", but only on a load
		/// that builds "UI Root". These objects are not added to the built table, so a Refs row
		/// that names one (such as playsongs) reaches it through GameObject.Find.
		/// </summary>
		static readonly string[] Sounds =
		{
			"death", "lowLife", "Click", "playsongs", "FishStoned", "Fish Move", "FishShot", "fishoff", "Kina1", "Kina2", "Kina3",
			"spook Snap", "spook Hapuka", "spook Silver", "spook Butter", "spook RedSnap", "spook Kingy", "spook John", "spook Pink",
			"spook Parore", "spook Leather", "spook Mullet", "spook Boar", "spook Kahawai", "spook RedMoki", "spook Demosile",
			"spook Squid", "spook Piper", "spook Reef", "spook Goat", "spook Terakihi", "spook Porae", "spook Gurnard", "spook Angel",
			"spook Koheru", "spook Rass", "spook BlueMauMau", "spook Bluemoki", "spook BlueCod", "spook Trevally", "spook RockCod",
			"spook Stripe", "spook Skip", "spook Sail", "spook Mahi", "spook YellowFin", "spook Wahoo", "spook Bronze", "spook Sun",
			"spook Barracouta", "spook Orange", "spook Ray", "spook Hoki", "spook Granddad", "spook Cardinal", "spook Broad",
			"spook Gem", "spook Ling", "spook Bluenose", "spook RedCod", "spook Trumpeter", "spook Mackerel", "spook BlueMarlin",
			"spook Bluefin", "spook Bigeye", "spook BlackSpotted", "spook Flounder", "spook MirrorDory", "spook Mako", "spook Smooth",
			"spook Sweep", "spook SpottedGrouper", "spook Lemonfish", "spook Common", "spook Orca", "spook Bottlenose", "spook Hector",
			"spook Seal", "spook Turtle", "spook BlueWare",
		};

		/// <summary>
		/// The scene's objects: name, parent, position, tag, layer, components. The roots carrying
		/// DontDestroy are kept across a reload of the scene; the water is built again.
		/// </summary>
		static readonly (string name, string parent, float x, float y, string tag, int layer, Type[] components)[] Objects =
		{
			("UI Root", null, 0, 0, null, 0, new[] { typeof(DontDestroy), typeof(Stats), typeof(Totals), typeof(Comps), typeof(EquipStats) }),
			("MidAnchor", "UI Root", 0, 0, null, 0, new[] { typeof(Buttons), typeof(AllSkills), typeof(PurchaserAndroid), typeof(Shop), typeof(ShopFins),
				typeof(ShopGlove), typeof(ShopBoot), typeof(ShopMasks), typeof(ShopGuns), typeof(ShopWetSuits), typeof(ShopBelt), typeof(ShopBungie), typeof(ShopBoui) }),
			("CoinT", "UI Root", 0, 0, null, 0, new[] { typeof(CoinTotal) }),
			("StartMenu", "UI Root", 0, 0, null, 0, new[] { typeof(StartMenu) }),
			("GoogleScripts", "UI Root", 0, 0, null, 0, new[] { typeof(GoogleScripts) }),
			("Depth", "UI Root", 0, 0, null, 0, new[] { typeof(Depth), typeof(UILabel) }),
			("Load", "UI Root", 0, 0, null, 0, new[] { typeof(Load) }),
			("Hide", "UI Root", 0, 0, null, 0, new Type[0]),
			("Hide2", "UI Root", 0, 0, null, 0, new Type[0]),
			("Hide3", "UI Root", 0, 0, null, 0, new Type[0]),
			("Health", "UI Root", 0, 0, null, 0, new[] { typeof(UISprite) }),
			("Air", "UI Root", 0, 0, null, 0, new[] { typeof(UILabel) }),
			("Break", "UI Root", 0, 0, null, 0, new[] { typeof(TimerOff), typeof(UISprite) }),
			("BreakInfo", "UI Root", 0, 0, null, 0, new[] { typeof(UILabel) }),
			("FishOn", "UI Root", 0, 0, null, 0, new[] { typeof(UISprite) }),
			("PickUpKina", "UI Root", 0, 0, null, 0, new[] { typeof(UISprite) }),
			("PickUpPaua", "UI Root", 0, 0, null, 0, new[] { typeof(UISprite) }),
			("PickUpScallop", "UI Root", 0, 0, null, 0, new[] { typeof(UISprite) }),
			("PickUpMussel", "UI Root", 0, 0, null, 0, new[] { typeof(UISprite) }),
			("PickUpCray", "UI Root", 0, 0, null, 0, new[] { typeof(UISprite) }),

			("Player", null, 0, 0, "Player", 0, new[] { typeof(DontDestroy), typeof(PlayerController), typeof(Air), typeof(Rigidbody2D), typeof(Animator),
				typeof(AimAssist), typeof(CircleCollider2D) }),
			("torso", "Player", 0, 0, null, 0, new[] { typeof(CircleCollider2D) }),
			("right_bicept", "Player", 0.3f, 0.2f, null, 0, new[] { typeof(GrabMove), typeof(TransformOfPlayer) }),
			("spearSpawn", "right_bicept", 1, 0, null, 0, new Type[0]),
			("Cube", "Player", 0, 0, null, 0, new Type[0]),
			("FishPoint", "Player", 0.5f, 0.5f, null, 0, new Type[0]),
			("ShellFish", "Player", 0, -0.3f, null, 0, new Type[0]),
			("vision", "Player", 0, 0, null, 0, new[] { typeof(SpriteRenderer) }),
			("circle1", "Player", 0, 0, null, 0, new[] { typeof(SpriteRenderer) }),

			("Main Camera", null, 0, 0, "MainCamera", 0, new[] { typeof(DontDestroy), typeof(Camera), typeof(CameraFollow), typeof(DrawLine), typeof(ScreenShake) }),
			("Boie", null, 0, 0, null, 0, new[] { typeof(DontDestroy), typeof(Boi), typeof(SpriteRenderer) }),
			("Boie fish", "Boie", 0, -1, null, 0, new[] { typeof(SpriteRenderer) }),
			("Placeholders", null, 0, 0, null, 0, new[] { typeof(DontDestroy) }),

			("MasterPooler", null, 0, 0, null, 0, new[] { typeof(MasterPooler) }),
			("Waypoints", null, 0, 0, null, 0, new Type[0]),
			("spookTrailL (8)", null, -400, -20, null, 0, new Type[0]),
			("spookTrailR (20)", null, 400, -20, null, 0, new Type[0]),
			("Paua", null, 6, -5, null, 0, new[] { typeof(Paua), typeof(SpriteRenderer), typeof(CircleCollider2D) }),
			("Paua (1)", null, 26, -22, null, 0, new[] { typeof(Paua), typeof(SpriteRenderer), typeof(CircleCollider2D), typeof(ShellFishDelete) }),
			("Scallop", null, -6, -8, null, 0, new[] { typeof(Scallop), typeof(SpriteRenderer), typeof(CircleCollider2D) }),
			("Scallop (1)", null, -20, -34, null, 0, new[] { typeof(Scallop), typeof(SpriteRenderer), typeof(CircleCollider2D), typeof(ShellFishDelete) }),
			("Mussel", null, 10, -3, null, 0, new[] { typeof(MusselAction), typeof(SpriteRenderer), typeof(CircleCollider2D) }),
			("Mussel (1)", null, 40, -4, null, 0, new[] { typeof(MusselAction), typeof(SpriteRenderer), typeof(CircleCollider2D), typeof(ShellFishDelete) }),
			("Cray", null, -10, -6, null, 0, new[] { typeof(CrayFish), typeof(SpriteRenderer), typeof(Animator), typeof(CircleCollider2D) }),
			("Cray (1)", null, 32, -28, null, 0, new[] { typeof(CrayFish), typeof(SpriteRenderer), typeof(Animator), typeof(CircleCollider2D), typeof(ShellFishDelete) }),
			("CrayHidePoint", null, -16, -7, null, 0, new Type[0]),
			("Ambergris", null, 14, -6, null, 0, new[] { typeof(Ambergris), typeof(SpriteRenderer), typeof(CircleCollider2D) }),
			("Ambergris (1)", null, -60, -2, null, 0, new[] { typeof(Ambergris), typeof(SpriteRenderer), typeof(CircleCollider2D), typeof(AmbergrisDelete) }),
			("Kina", null, 4, -7, null, 0, new[] { typeof(Kina), typeof(SpriteRenderer), typeof(CircleCollider2D), typeof(KinaSpawner) }),
			("Kina (1)", null, 22, -12, null, 0, new[] { typeof(Kina), typeof(SpriteRenderer), typeof(CircleCollider2D), typeof(KinaSpawner), typeof(ShellFishDelete) }),
			("Weed", null, -40, -13, "Weed", 20, new[] { typeof(WeedBehaviour), typeof(Animator), typeof(CircleCollider2D) }),
			("Reef", null, 20, -25, "Reef", 0, new[] { typeof(CircleCollider2D) }),
			("ShellBed", null, 6, -8, "Shell", 0, new[] { typeof(CircleCollider2D) }),
			("OpenWater", null, 0, -60, "Open", 0, new[] { typeof(CircleCollider2D) }),
			("Rocks", null, 30, -30, "Rocks", 0, new[] { typeof(PolygonCollider2D) }),
			("Ledge", null, 35, -30, null, 19, new[] { typeof(CircleCollider2D) }),
			("Cave", null, -25, -40, null, 0, new[] { typeof(SeeThrough), typeof(CircleCollider2D) }),
			("Starfish", null, 12, -30, null, 0, new[] { typeof(Spin), typeof(ParticleSystem), typeof(CircleCollider2D) }),
		};

		/// <summary>The prefabs: kept out of the scene, copied by Instantiate.</summary>
		static readonly (string name, string tag, Type[] components)[] Prefabs =
		{
			("Spear", "Spear", new[] { typeof(Rigidbody2D), typeof(Spear), typeof(Destroy), typeof(CircleCollider2D) }),
			("Blood", null, new[] { typeof(ParticleSystem) }),
			("KinaPart", null, new[] { typeof(Destroy), typeof(SpriteRenderer) }),
			("Crustacean", null, new[] { typeof(Destroy), typeof(SpriteRenderer) }),
		};

		/// <summary>Serialized values: the object they are set on (null: every one), the field, the value.</summary>
		static readonly (string on, string field, object value)[] Values =
		{
			("Player", "Rigidbody2D.drag", 2f),
			(null, "PlayerController.boyancyBelt", -40f),
			(null, "PlayerController.startPos1", new Vector3(0, 0, 0)),
			(null, "PlayerController.startPos2", new Vector3(120, 0, 0)),
			(null, "PlayerController.startPos3", new Vector3(240, 0, 0)),
			(null, "Boi.startPos1", new Vector3(0, 0, 0)),
			(null, "Boi.startPos2", new Vector3(120, 0, 0)),
			(null, "Boi.startPos3", new Vector3(240, 0, 0)),
			(null, "Air.healSpeed", 10f),
			(null, "CoinTotal.coinTot", 20f),
			(null, "GrabMove.busy", true),
			(null, "AllSkills.skillPoints", 1),
			(null, "AllSkills.airMod", 1.7f),
			(null, "AllSkills.airModTwo", 2.65f),
			(null, "AllSkills.stealthModTwo", 10),
			(null, "AllSkills.surfaceMod", 1.5f),
			(null, "AllSkills.surfaceModTwo", 15f),
			(null, "AllSkills.ledgeMod", 1f),
			(null, "AllSkills.changeAir", 1f),
			(null, "AllSkills.blackoutMod", -2f),
			(null, "AllSkills.fishsenseMod", 420f),
			(null, "AllSkills.fishsenseModTwo", 120f),
			(null, "AllSkills.fishcarryMod", 2f),
			(null, "AllSkills.adrenalineMod", 2f),
			(null, "AllSkills.adrenalineModTwo", 20f),
			(null, "AllSkills.stealthZoneOffDone", true),
			(null, "Buttons.sizer", 1f),
			(null, "Buttons.c", new[] { Color.white, Color.red, Color.green, Color.blue, Color.cyan, Color.black, new Color(1, 1, 0), new Color(1, 0, 1),
				new Color(1, 0.5f, 0), new Color(0.5f, 0, 1), new Color(0, 0.5f, 0), new Color(0.5f, 0.5f, 0.5f), new Color(0.6f, 0.3f, 0), new Color(1, 0.7f, 0.8f), new Color(0, 0.5f, 0.5f) }),
			(null, "ShopGuns.gunCost", new float[] { 0, 150, 300, 500, 750, 1000, 1400, 1900, 2500, 3500 }),
			(null, "ShopWetSuits.gunCost", new float[] { 0, 100, 200, 350, 500, 700, 950, 1250, 1600, 2000 }),
			(null, "ShopMasks.gunCost", new float[] { 0, 100, 200, 300, 450, 600, 800, 1000, 1300, 1700, 2200, 3000 }),
			(null, "ShopFins.gunCost", new float[] { 0, 120, 400 }),
			(null, "ShopGlove.gunCost", new float[] { 0, 80, 250 }),
			(null, "ShopBoot.gunCost", new float[] { 0, 80, 300 }),
			(null, "ShopBelt.gunCost", new float[] { 0, 150, 400, 800 }),
			(null, "ShopBungie.gunCost", new float[] { 0, 100, 300, 700 }),
			(null, "ShopBoui.gunCost", new float[] { 0, 150, 400, 900 }),
			// The stock item counts as owned: these shops equip slot 0 only while its count is above zero.
			(null, "ShopFins.countGuns", new int[] { 1, 0, 0 }),
			(null, "ShopGlove.countGuns", new int[] { 1, 0, 0 }),
			(null, "ShopBoot.countGuns", new int[] { 1, 0, 0 }),
			(null, "ShopBungie.countGuns", new int[] { 1, 0, 0, 0 }),
			(null, "ShopBoui.countGuns", new int[] { 1, 0, 0, 0 }),
			(null, "ShopGuns.reduceCoin", 0.5f),
			(null, "ShopWetSuits.reduceCoin", 0.5f),
			(null, "ShopMasks.reduceCoin", 0.5f),
			(null, "ShopFins.reduceCoin", 0.5f),
			(null, "ShopGlove.reduceCoin", 0.5f),
			(null, "ShopBoot.reduceCoin", 0.5f),
			(null, "ShopBelt.reduceCoin", 0.5f),
			(null, "ShopBungie.reduceCoin", 0.5f),
			(null, "ShopBoui.reduceCoin", 0.5f),
			(null, "Paua.sizeMulti", 0.25f),
			(null, "Paua.coinPerKg", 3f),
			(null, "Paua.fishName", "Paua"),
			(null, "Scallop.sizeMulti", 0.25f),
			(null, "Scallop.coinPerKg", 2f),
			(null, "Scallop.fishName", "Scallop"),
			(null, "MusselAction.sizeMulti", 0.25f),
			(null, "MusselAction.coinPerKg", 1f),
			(null, "MusselAction.fishName", "Mussel"),
			(null, "Ambergris.sizeMulti", 0.2f),
			(null, "Ambergris.coinPerKg", 40f),
			(null, "Ambergris.fishName", "Amber"),
			(null, "CrayFish.sizeMulti", 0.15f),
			(null, "CrayFish.coinPerKg", 2f),
			(null, "CrayFish.fishName", "Cray"),
			(null, "ShellFishDelete.oddsLow", 40),
			(null, "ShellFishDelete.oddsHigh", 60),
			(null, "Kina.add", new Vector3(0, 0.5f, 0)),
			(null, "SeeThrough.alphaNum", 0.35f),
			(null, "SpawnerNew.maxSpawnAmount", 2),
			(null, "SpawnerNew.distanceSqr", 1000f),
			("Spear", "Rigidbody2D.mass", 0.001f),
			("Spear", "Rigidbody2D.gravityScale", 0f),
		};

		/// <summary>References a scene sets by hand: the field, and "self" (its own object) or the object or prefab it points at.</summary>
		static readonly (string field, string target)[] Refs =
		{
			("PlayerController.spearSpawn", "spearSpawn"),
			("PlayerController.spear", "Spear"),
			("Boi.fish", "Boie fish"),
			("ShopBoui.sr", "Boie"),
			("Depth.depth", "Depth"),
			("Buttons.playing", "playsongs"),
			("Kina.kinaRend", "self"),
			("Kina.cd", "self"),
			("Kina.spawnStealthArea", "self"),
			("Kina.kinaSpawner", "self"),
			("Kina.kinaPart", "KinaPart"),
			("KinaSpawner.crustacean", "Crustacean"),
			("CrayFish.CrayHidePoint", "CrayHidePoint"),
			("CrayFish.cc", "self"),
			("Paua.paua", "self"),
			("Scallop.scallop", "self"),
			("MusselAction.mussel", "self"),
			("Ambergris.mussel", "self"),
			("Spin.ps", "self"),
			("FishState.Circle", "self"),
			("FishState.blood", "Blood"),
		};

		/// <summary>One object serves several fields: the field, and the placeholder it shares.</summary>
		static readonly Dictionary<string, string> Shared = new Dictionary<string, string>
		{
			{ "Shop.main", "Buttons.mainB" },
			{ "Shop.iap", "Buttons.iap" },
			{ "StartMenu.htp", "Buttons.howToPlay" },
			{ "PlayerController.re", "Buttons.re" },
			{ "PlayerController.respawnBut", "Buttons.re" },
			{ "Stats.levelUp", "Buttons.levelUp" },
		};

		/// <summary>Shops that show their items on one shared panel, with its labels and buttons.</summary>
		static readonly Dictionary<string, string> Panels = new Dictionary<string, string>
		{
			{ "ShopGlove", "ShopFins" }, { "ShopBoot", "ShopFins" }, { "ShopBungie", "ShopBelt" }, { "ShopBoui", "ShopBelt" },
		};

		/// <summary>Array lengths: as long as the code indexes them.</summary>
		static readonly (string field, int length)[] Lengths =
		{
			("Buttons.bag123", 19), ("Buttons.ls", 9), ("Buttons.iap123", 3), ("Buttons.song", 3), ("Buttons.wc", 2), ("Buttons.text", 5),
			("Load.ls", 9), ("CoinTotal.coinDisplay", 1), ("Stats.info", 9), ("Stats.buttonsOn", 5), ("PurchaserAndroid.airLabel", 2),
			("AllSkills.air", 6), ("AllSkills.stealth", 6), ("AllSkills.surface", 6), ("AllSkills.ledge", 6), ("AllSkills.shell", 6),
			("AllSkills.blackout", 6), ("AllSkills.fishsense", 6), ("AllSkills.fishcarry", 6), ("AllSkills.adrenaline", 6),
			("AllSkills.improved", 6), ("AllSkills.dwb", 6), ("AllSkills.killer", 6), ("AllSkills.circles", 6),
			("Comps.names", 8), ("Comps.weights", 8), ("Comps.pages", 5), ("Comps.completed", 10), ("Comps.done", 10),
			("Comps.medalBoar", 3), ("Comps.medalTrev", 3), ("Comps.medalKahawai", 3), ("Comps.medalButter", 3), ("Comps.medalTara", 3),
			("Comps.medalBoarSnap", 3), ("Comps.medalPelagic", 3), ("Comps.medalKing", 3), ("Comps.medalSnap", 3), ("Comps.medalDeep", 3),
			("ShopGuns.equipedSymbol", 10), ("ShopGuns.maskChange", 10), ("ShopGuns.guns", 10), ("ShopGuns.suitSelct", 10),
			("ShopGuns.countGuns", 10), ("ShopGuns.statsSave", 10), ("ShopGuns.damageSave", 10),
			("ShopWetSuits.equipedSymbol", 10), ("ShopWetSuits.guns", 10), ("ShopWetSuits.suitSelct", 10), ("ShopWetSuits.countGuns", 10),
			("ShopWetSuits.statsSave", 10), ("ShopWetSuits.suitsTorsoChange", 10), ("ShopWetSuits.suitsLeftBiChange", 10),
			("ShopWetSuits.suitsLeftArmChange", 10), ("ShopWetSuits.suitsLeftLegChange", 10), ("ShopWetSuits.suitsLeftQuadChange", 10),
			("ShopWetSuits.suitsRightBiChange", 10), ("ShopWetSuits.suitsRightArmChange", 10), ("ShopWetSuits.suitsRightLegChange", 10),
			("ShopWetSuits.suitsRightQuadChange", 10),
			("ShopMasks.equipedSymbol", 12), ("ShopMasks.maskChange", 12), ("ShopMasks.guns", 12), ("ShopMasks.suitSelct", 12),
			("ShopMasks.countGuns", 12), ("ShopMasks.statsSave", 12),
			("ShopFins.equipedSymbol", 2), ("ShopFins.maskChange", 20), ("ShopFins.guns", 3), ("ShopFins.suitSelct", 3),
			("ShopFins.statsSave", 3),
			("ShopGlove.equipedSymbol", 2), ("ShopGlove.guns", 3), ("ShopGlove.suitSelct", 3), ("ShopGlove.statsSave", 3),
			("ShopBoot.equipedSymbol", 2), ("ShopBoot.guns", 3), ("ShopBoot.suitSelct", 3), ("ShopBoot.statsSave", 3),
			("ShopBelt.equipedSymbol", 3), ("ShopBelt.guns", 4), ("ShopBelt.suitSelct", 4), ("ShopBelt.countGuns", 4), ("ShopBelt.statsSave", 4),
			("ShopBungie.equipedSymbol", 3), ("ShopBungie.guns", 4), ("ShopBungie.suitSelct", 4), ("ShopBungie.statsSave", 4),
			("ShopBoui.equipedSymbol", 3), ("ShopBoui.guns", 4), ("ShopBoui.suitSelct", 4), ("ShopBoui.statsSave", 4),
			("ShopBoui.m", 3),
			("Kina.kina", 4), ("Kina.kinaSounds", 3), ("Paua.pauaSprite", 8), ("Paua.m", 6), ("Scallop.scallopSprites", 4), ("Scallop.m", 11),
			("MusselAction.musselSprites", 2), ("Ambergris.musselSprites", 2), ("CrayFish.m", 6), ("SeeThrough.sr", 1), ("FishState.m", 15),
		};

		/// <summary>Panels and objects on show when the scene starts; other placeholder objects start hidden.</summary>
		static readonly HashSet<string> ShownAtStart = new HashSet<string>
		{
			"StartMenu.start", "StartMenu.ner", "StartMenu.con", "StartMenu.warning", "StartMenu.nz", "Buttons.mainB",
			"Buttons.htp1", "Buttons.skill1", "Buttons.misc1",
		};

		/// <summary>The fish log's species pictures: placeholder objects with the UISprite that its pages colour.</summary>
		static readonly HashSet<string> Pictures = new HashSet<string>(("snapper kingFish boarFish hapuka cray terakihi johnDori kahawai blueMau pinkMaumau "
			+ "redSnapper parore redMoki trevally silverDrum koheru paua scallop mussel piper butter porae gurnard mullet blueCod leatherJack squid angel "
			+ "rass demosile rockCod blueMoki goat reef mahi yellowFin strip wahoo skip sail bronz sun granddaddy hoki barracouta stingRay orangeRoughy "
			+ "broadbill cardinalFish lingFish gemFish redCod trumpeter mackerel bluenose blueMarlin bluefinTuna bigeye blackGoat flounder mirrorDory mako "
			+ "smoothDory sweep lemonfish spottedGrouper common hector orca turtle bottle seal blueWare amber").Split(' ').Select(f => "Buttons." + f));

		/// <summary>
		/// Sprites switched off when the scene starts; the scripts switch them on: notices, prompts,
		/// the stealth sign and the skills' level pips.
		/// </summary>
		static readonly HashSet<string> SpritesOff = new HashSet<string>(("Break FishOn PickUpKina PickUpPaua PickUpScallop PickUpMussel PickUpCray "
			+ "AllSkills.stealthy AllSkills.air AllSkills.stealth AllSkills.surface AllSkills.ledge AllSkills.shell AllSkills.blackout AllSkills.fishsense "
			+ "AllSkills.fishcarry AllSkills.adrenaline AllSkills.improved AllSkills.dwb AllSkills.killer").Split(' '));

		/// <summary>Builds scene "2"; the roots kept from an earlier load are not built again.</summary>
		public static void Build(string sceneName)
		{
			// Maps each object name made by this call to its object. Spawners are added to it
			// later, so Values and Refs reach them as well.
			Dictionary<string, GameObject> built = new Dictionary<string, GameObject>();
			Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
			foreach (var o in Objects)
			{
				// A root is skipped when a root of that name already exists, as a kept DontDestroy
				// root does after a reload. A child is skipped when its parent was not built in
				// this call. On a reload "UI Root" is skipped, and so are "MidAnchor" and every
				// other child of it. This depends on each parent coming before its children in
				// Objects.
				if (o.parent == null ? Engine.SceneObjects().Any(g => g.name == o.name && g.transform.parent == null) : !built.ContainsKey(o.parent))
					continue;
				GameObject go = Make(o.name, o.tag, o.layer, o.components);
				go.transform.parent = o.parent == null ? null : built[o.parent].transform;
				// The camera alone sits at z = -10, so it is behind the 2D scene at z = 0.
				go.transform.localPosition = new Vector3(o.x, o.y, o.name == "Main Camera" ? -10 : 0);
				built[o.name] = go;
			}
			// Only on a fresh "UI Root", so a reload adds no second set of sound objects.
			if (built.ContainsKey("UI Root"))
			{
				foreach (string sound in Sounds)
					Make(sound, null, 0, new[] { typeof(AudioSource) }).transform.parent = built["UI Root"].transform;
				// Only undotted names here are object names in built (Break, FishOn, the PickUp
				// ones). The dotted AllSkills names match placeholders and are switched off in
				// Placeholder.
				foreach (string sprite in SpritesOff.Where(built.ContainsKey))
					built[sprite].GetComponent<UISprite>().enabled = false;
			}
			if (built.ContainsKey("Boie fish"))
				built["Boie fish"].SetActive(false);
			// Each waypoint entry makes objects named prefix plus " (i)" for i from 0 to count -
			// 1, at w.at(i). For example, a count of 3 gives "(0)", "(1)" and "(2)". Session.See
			// skips these children of "Waypoints".
			foreach (var w in Species.Waypoints)
			{
				for (int i = 0; i < w.count; i++)
				{
					GameObject point = Make(w.prefix + " (" + i + ")", null, 0, new Type[0]);
					point.transform.parent = built["Waypoints"].transform;
					point.transform.position = w.at(i);
				}
			}
			foreach (var s in Species.Spawners)
			{
				// Every word of the row's flags names a field of SpawnerNew, which is set to true.
				// A name that is not a field makes SetField throw.
				GameObject spawner = Make(s.name, null, 0, new[] { typeof(SpawnerNew) });
				spawner.transform.position = new Vector3(s.x, s.y);
				foreach (string flag in s.flags.Split(' '))
					SetField(spawner.GetComponent<SpawnerNew>(), flag, true);
				// Kept in built so that the SpawnerNew rows of Values reach it, and so it is
				// counted in made.
				built[s.name] = spawner;
			}
			foreach (var p in Prefabs)
				prefabs[p.name] = Engine.Prefab(Make(p.name, p.tag, 0, p.components));
			// Fish prefabs go into the same prefabs table, by their first column.
			foreach (string row in Species.Fish)
				FishPrefab(row, prefabs);

			// Every object made by this call or kept as a prefab, with all its descendants,
			// including inactive ones. Distinct is needed because a child is listed both under its
			// own name and as a descendant of its parent.
			List<GameObject> made = built.Values.Concat(prefabs.Values).SelectMany(g => g.GetComponentsInChildren<Transform>(true).Select(t => t.gameObject)).Distinct().ToList();
			MasterPooler pooler = built["MasterPooler"].GetComponent<MasterPooler>();
			// A fish row's first column names both its prefab and the MasterPooler field that
			// holds it. A name with no such field makes SetField throw.
			foreach (string row in Species.Fish)
			{
				string field = row.Split('|')[0].Trim();
				SetField(pooler, field, prefabs[field]);
			}
			// A row whose object is null applies to every component of that type in made, prefabs
			// included. A named row applies only to objects of exactly that name.
			foreach (var v in Values)
			{
				string[] path = v.field.Split('.');
				foreach (GameObject go in made.Where(g => v.on == null || g.name == v.on))
				{
					foreach (Component c in go.GetComponents(path[0]))
						SetField(c, path[1], v.value is Array a ? a.Clone() : v.value);
				}
			}
			// Each field is set on every component of its type in made, with the target looked up
			// per component.
			foreach (var r in Refs)
			{
				string[] path = r.field.Split('.');
				foreach (GameObject go in made)
				{
					foreach (Component c in go.GetComponents(path[0]))
					{
						FieldInfo f = Field(c.GetType(), path[1]);
						// The target is looked up in order: "self" is the component's own object,
						// then an object built this load, then a prefab, then any scene object by
						// name. The last step is how kept roots and the sound objects are reached.
						GameObject target = r.target == "self" ? go : built.ContainsKey(r.target) ? built[r.target]
							: prefabs.ContainsKey(r.target) ? prefabs[r.target] : GameObject.Find(r.target);
						// A GameObject field takes the object. Any other field takes the target's
						// component of the field's type, so "Kina.cd" gets the Kina object's own
						// collider.
						f.SetValue(c, f.FieldType == typeof(GameObject) ? target : (object)target.GetComponent(f.FieldType));
					}
				}
			}
			// Runs last, so only fields still left null, and arrays with null entries, get
			// placeholders.
			Fill(made);
		}

		static GameObject Make(string name, string tag, int layer, Type[] components)
		{
			GameObject go = new GameObject(name);
			// A null tag becomes "Untagged", and the components are added in the order listed.
			go.tag = tag ?? "Untagged";
			go.layer = layer;
			foreach (Type t in components)
				go.AddComponent(t);
			return go;
		}

		/// <summary>A fish prefab from its row of the species table.</summary>
		static void FishPrefab(string row, Dictionary<string, GameObject> prefabs)
		{
			// The row's columns, split on '|' and trimmed, are: 0, the prefab and pooler field
			// name; 1, fishName; 2, weight bands; 3, speed profile and spook speed; 4, coin per
			// kg; 5, size multiplier; 6, waypoint prefixes; 7, four likes; 8, the tag.
			string[] c = row.Split('|').Select(s => s.Trim()).ToArray();
			GameObject fish = Make(c[0], c[8], 0, new[] { typeof(FishState), typeof(AIPath2D), typeof(Animator), typeof(Rigidbody2D), typeof(PolygonCollider2D), typeof(CircleCollider2D) });
			// The child object carries the fish's SpriteRenderer, so the prefab root has none of
			// its own.
			Make("sprite", null, 0, new[] { typeof(SpriteRenderer) }).transform.parent = fish.transform;
			Engine.Prefab(fish);
			prefabs[c[0]] = fish;
			Rigidbody2D body = fish.GetComponent<Rigidbody2D>();
			body.isKinematic = true;
			body.gravityScale = 0;
			body.drag = 1;
			fish.GetComponent<CircleCollider2D>().radius = 30;
			FishState state = fish.GetComponent<FishState>();
			state.fishName = c[1];
			state.state = FishState.State.Cruise;
			// Splitting on both space and dash turns "a-b c-d ..." into one flat list, which must
			// hold ten numbers. Band i reads its minimum from index 2i and its maximum from index
			// 2i+1. For example, "1-2 2-4 4-6 6-9 9-12" gives Small 1–2, Average 2–4 and Massive
			// 9–12.
			float[] bands = c[2].Split(' ', '-').Select(Number).ToArray();
			string[] bandNames = { "Small", "Average", "Med", "Large", "Massive" };
			for (int i = 0; i < 5; i++)
			{
				SetField(state, "weight" + bandNames[i] + "Min", bands[2 * i]);
				SetField(state, "weight" + bandNames[i] + "Max", bands[2 * i + 1]);
			}
			// The starting weight is the middle of the Average band, (bands[2] + bands[3]) / 2;
			// with the example above that is (2 + 4) / 2 = 3.
			state.weight = (bands[2] + bands[3]) / 2;
			string[] speed = c[3].Split(' ');
			// The first word must match a profile name, or First throws. The second word is the
			// spook speed.
			var profile = Species.Profiles.First(p => p.profile == speed[0]);
			state.slowSpeed = profile.slow;
			state.cruiseSpeed = profile.cruise;
			state.quickSpeed = profile.quick;
			state.speedMult = profile.mult;
			state.acceleration = profile.accel;
			state.spookSpeed = Number(speed[1]);
			state.coinPerKg = Number(c[4]);
			state.sizeMulti = Number(c[5]);
			// Each prefix names a waypoint entry. That entry names three FishState fields: a
			// dweller flag set to true, a count set to the entry's count, and a Transform array of
			// that length. The array starts with null entries, and Fill later gives each entry a
			// placeholder.
			foreach (string prefix in c[6].Split(' '))
			{
				var w = Species.Waypoints.First(p => p.prefix == prefix);
				SetField(state, w.dweller, true);
				SetField(state, w.inGame, w.count);
				SetField(state, w.points, new Transform[w.count]);
			}
			// The four numbers, in order, are kina, weed, ledge and bait food.
			int[] likes = c[7].Split(' ').Select(int.Parse).ToArray();
			state.likesKina = likes[0];
			state.likesWeed = likes[1];
			state.likesLedge = likes[2];
			state.likesBaitFood = likes[3];
			// The tag column also decides whether the fish counts as bait.
			state.aBaitFish = c[8] == "BaitFish";
		}

		static float Number(string s)
		{
			// Invariant culture, so "0.5" parses the same on any machine locale.
			return float.Parse(s, CultureInfo.InvariantCulture);
		}

		/// <summary>The object's own components, not its children's.</summary>
		internal static IEnumerable<Component> OwnComponents(this GameObject go)
		{
			// Inactive components are included. Children are filtered out by comparing each
			// component's object with this one.
			return go.GetComponentsInChildren<Component>(true).Where(c => c.gameObject == go);
		}

		internal static IEnumerable<Component> GetComponents(this GameObject go, string typeName)
		{
			// Matches the runtime type's simple name exactly. A component of a derived type does
			// not match its base type's name.
			return go.OwnComponents().Where(c => c.GetType().Name == typeName);
		}

		static FieldInfo Field(Type type, string name)
		{
			// Public or non-public instance fields. The result is null when there is no field of
			// that name.
			return type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		}

		static void SetField(object target, string name, object value)
		{
			// A name that is not a field of the target makes this throw. So every field named in
			// the tables above must exist, spelled exactly.
			Field(target.GetType(), name).SetValue(target, value);
		}

		/// <summary>
		/// Fills each serialized field a scene would never leave empty: a project component the scene
		/// holds once, else a blank placeholder of the field's type; arrays as long as the code indexes
		/// them; empty lists and strings.
		/// </summary>
		static void Fill(List<GameObject> made)
		{
			// "Placeholders" is a DontDestroy root, so on a reload its children from the earlier
			// load are collected here. They are then reused by name, not made again.
			Transform root = Engine.SceneObjects().First(g => g.name == "Placeholders").transform;
			Dictionary<string, GameObject> placeholders = new Dictionary<string, GameObject>();
			for (int i = 0; i < root.childCount; i++)
				placeholders[root.GetChild(i).name] = root.GetChild(i).gameObject;
			// Only components whose type comes from the game's own assembly are filled. Engine
			// components such as Rigidbody2D or SpriteRenderer are left as they are.
			Assembly game = typeof(Stats).Assembly;
			// The component list is taken up front, before any placeholders are made.
			foreach (Component c in made.SelectMany(g => g.OwnComponents()).Where(x => x.GetType().Assembly == game).ToList())
			{
				string owner = c.GetType().Name;
				// Only public fields are filled. Non-public fields are set only by the Values and
				// Refs rows.
				foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
				{
					string key = owner + "." + f.Name;
					object value = f.GetValue(c);
					Type t = f.FieldType;
					if (t == typeof(string) && value == null)
						f.SetValue(c, "");
					else if (t.IsArray)
					{
						// An array that is already set keeps its length. A null one gets the
						// length from Lengths, or 0 when no row names it. For example,
						// Buttons.bag123 gets 19 entries, and a UI element type gives placeholders
						// named "Buttons.bag123[0]" to "Buttons.bag123[18]".
						Array a = (Array)value ?? Array.CreateInstance(t.GetElementType(), Lengths.Where(l => l.field == key).Select(l => l.length).FirstOrDefault());
						for (int i = 0; i < a.Length; i++)
						{
							if (a.GetValue(i) != null)
								continue;
							// Null string entries become "", and null Unity object entries get
							// placeholders. Value-type entries are never null, and entries of
							// other class types stay null.
							if (t.GetElementType() == typeof(string))
								a.SetValue("", i);
							else if (typeof(UnityEngine.Object).IsAssignableFrom(t.GetElementType()))
								a.SetValue(Placeholder(Name(key, f) + "[" + i + "]", t.GetElementType(), root, placeholders), i);
						}
						// Written back because the array may have been created just above.
						f.SetValue(c, a);
					}
					else if (value == null && t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
						f.SetValue(c, Activator.CreateInstance(t));
					else if (value == null && t.Assembly == game)
					{
						// A field whose type is a game script is set only when exactly one scene
						// object holds that component. With none or several it stays null. Because
						// this branch comes first, such a field never gets a placeholder.
						List<Component> held = Engine.SceneObjects().Select(g => g.GetComponent(t)).Where(x => x != null).ToList();
						if (held.Count == 1)
							f.SetValue(c, held[0]);
					}
					else if (value == null && typeof(UnityEngine.Object).IsAssignableFrom(t))
						f.SetValue(c, Placeholder(Name(key, f), t, root, placeholders));
				}
			}
		}

		/// <summary>
		/// Chooses the name under which a placeholder is shared. A Shared entry wins first, so
		/// PlayerController.re, PlayerController.respawnBut and Buttons.re all get the one object
		/// "Buttons.re".
		/// </summary>
		static string Name(string key, FieldInfo f)
		{
			string owner = key.Split('.')[0];
			if (Shared.ContainsKey(key))
				return Shared[key];
			// A shop drawn on another shop's panel shares that shop's placeholder for non-array
			// fields, so a ShopBoot field maps to the ShopFins field of the same name. Its arrays
			// and its fields starting with "name" keep their own names.
			if (Panels.ContainsKey(owner) && !f.FieldType.IsArray && !f.Name.StartsWith("name"))
				return Panels[owner] + "." + f.Name;
			return key;
		}

		/// <summary>A blank object of the type, named after the field, made once and shared by that name.</summary>
		static UnityEngine.Object Placeholder(string name, Type type, Transform root, Dictionary<string, GameObject> placeholders)
		{
			// Assets, meaning types that are neither components nor GameObject, are made anew by
			// their parameterless constructor on every call and are never stored in the table.
			if (!typeof(Component).IsAssignableFrom(type) && type != typeof(GameObject))
			{
				UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(type);
				asset.name = name;
				return asset;
			}
			// Looked up by name, so a field that Name maps to a shared key gets the same object. A
			// placeholder reused after a reload is not set active or hidden again here.
			if (!placeholders.TryGetValue(name, out GameObject go))
			{
				go = new GameObject(name);
				go.transform.parent = root;
				if (type == typeof(GameObject))
				{
					// A GameObject placeholder starts active only when ShownAtStart names it.
					// Fish-log pictures also get a UISprite, so their pages have something to
					// colour.
					go.SetActive(ShownAtStart.Contains(name));
					if (Pictures.Contains(name))
						go.AddComponent(typeof(UISprite));
				}
				else if (type != typeof(Transform))
					go.AddComponent(type);
				// The "[i]" is cut off before the lookup, so "AllSkills.air[3]" is checked as
				// "AllSkills.air" and starts disabled.
				if (type == typeof(UISprite) && SpritesOff.Contains(name.Split('[')[0]))
					((UISprite)go.GetComponent(type)).enabled = false;
				placeholders[name] = go;
			}
			return type == typeof(GameObject) ? go : (UnityEngine.Object)go.GetComponent(type);
		}
	}
}
