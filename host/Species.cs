// Scene "2", the water: the fish species, their waypoints and the spawners. Plain tables that the
// scene builder reads.
using System;
using UnityEngine;

namespace Host
{
	/// <summary>
	/// Holds only static tables of strings, tuples and lambdas, with no logic of its own. Each Fish
	/// row splits on '|' into nine fields. Its speed letter (R, P, S, D or B) names a Profiles row,
	/// and every waypoint family it lists is a Waypoints prefix. A Waypoints lambda turns index i
	/// into a position. For pSand, i = 8 gives x = -120 + 100*(8/7) + 6*(8%7) = -14 and y = -33 -
	/// 3*(8%2) = -33, so integer division groups the 21 points into three clusters of seven.
	/// Spawners flags are space-separated field names.
	/// </summary>
	static class Species
	{
		/// <summary>
		/// One fish prefab per MasterPooler field: field | fishName | weight bands (kg) small, average,
		/// medium, large, massive | speed profile and spook speed | coin per kg | sizeMulti | the
		/// waypoint families it roams | likes kina, weed, ledge, bait fish | tag.
		/// </summary>
		public static readonly string[] Fish =
		{
		"snapper | Snapper | 0.5-1.5 1.5-3 3-5 5-9 9-14 | R 23 | 12 | 0.12 | pDeep pSandWeed sDeep pWeeds | 10 2 6 4 | Fish",
		"kingFish | King Fish | 4-8 8-14 14-22 22-32 32-50 | P 64 | 10 | 0.095 | pMid pSurface | 0 0 2 14 | Pred",
		"boarFish | Boar Fish | 0.8-1.5 1.5-2.2 2.2-3 3-4 4-6 | R 15 | 15 | 0.21 | pRan pSandWeed sDeep | 6 0 10 0 | Fish",
		"terakihi | Tarakihi | 0.4-0.8 0.8-1.2 1.2-1.6 1.6-2.2 2.2-3 | R 12 | 10 | 0.12 | pSandWeed sDeep pWalls | 4 2 4 0 | Fish",
		"johnDori | John Dori | 0.5-1 1-1.6 1.6-2.4 2.4-3.2 3.2-4.5 | R 14 | 18 | 0.22 | pRan pSand | 0 6 2 10 | Fish",
		"kahawai | Kahawai | 0.8-1.5 1.5-2.3 2.3-3.2 3.2-4.2 4.2-5.5 | P 19 | 5 | 0.12 | pMid pSurface | 0 0 0 12 | Pred",
		"blueMau | Blue Maumau | 0.3-0.6 0.6-0.9 0.9-1.2 1.2-1.6 1.6-2 | R 11 | 4 | 0.346 | pSurface | 2 0 2 2 | Fish",
		"pinkMaumau | Pink Maumau | 0.4-0.8 0.8-1.2 1.2-1.8 1.8-2.5 2.5-3.5 | R 13 | 14 | 0.16 | pWalls | 2 0 8 0 | Fish",
		"redSnapper | Golden Snapper | 0.5-1 1-1.5 1.5-2.2 2.2-3 3-4.5 | R 14 | 20 | 0.16 | pDeep sDeep pWalls | 2 0 10 0 | Fish",
		"parore | Parore | 0.5-1 1-1.6 1.6-2.2 2.2-3 3-4 | R 13 | 3 | 0.263 | pWeeds | 0 12 0 0 | Fish",
		"redMoki | Red Moki | 0.5-1 1-1.8 1.8-2.6 2.6-3.5 3.5-4.5 | R 14 | 6 | 0.254 | pWeeds | 4 8 2 0 | Fish",
		"trevally | Trevally | 0.8-1.5 1.5-2.5 2.5-4 4-6 6-9 | S 19 | 7 | 0.16 | pMid pSurface | 2 0 0 4 | Fish",
		"silverDrum | Silver Drummer | 1-2 2-3 3-4 4-5.5 5.5-7 | R 16 | 4 | 0.19 | pWeeds | 0 12 0 0 | Fish",
		"koheru | Koheru | 0.2-0.4 0.4-0.6 0.6-0.8 0.8-1 1-1.3 | S 12 | 5 | 0.424 | pMid | 0 0 0 0 | BaitFish",
		"piper | Piper | 0.05-0.1 0.1-0.15 0.15-0.2 0.2-0.25 0.25-0.35 | S 11 | 8 | 0.849 | pSurface | 0 0 0 0 | BaitFish",
		"butter | Butter Fish | 0.5-1 1-1.8 1.8-2.5 2.5-3.5 3.5-4.5 | R 14 | 15 | 0.15 | pWeeds | 0 14 0 0 | Fish",
		"porae | Porae | 0.5-1 1-1.5 1.5-2 2-3 3-4 | R 13 | 8 | 0.13 | pWeeds | 6 4 4 0 | Fish",
		"gurnard | Gurnard | 0.3-0.6 0.6-0.9 0.9-1.3 1.3-1.8 1.8-2.5 | R 12 | 12 | 0.25 | pSandWeed | 2 0 0 2 | Fish",
		"mullet | Mullet | 0.5-1 1-1.5 1.5-2 2-2.8 2.8-3.5 | S 14 | 5 | 0.15 | pSurface | 0 0 0 0 | BaitFish",
		"blueCod | Blue Cod | 0.4-0.8 0.8-1.3 1.3-1.9 1.9-2.6 2.6-3.5 | R 13 | 20 | 0.16 | pSandWeed sDeep | 10 2 6 4 | Fish",
		"leatherJack | Leather Jaket | 0.2-0.4 0.4-0.6 0.6-0.8 0.8-1 1-1.3 | R 11 | 6 | 0.424 | pWeeds | 8 6 2 0 | Fish",
		"squid | Squid | 0.2-0.4 0.4-0.7 0.7-1 1-1.5 1.5-2.5 | S 13 | 8 | 0.2 | pWalls | 0 0 2 8 | Fish",
		"angel | Angel Fish | 0.2-0.4 0.4-0.6 0.6-0.8 0.8-1 1-1.3 | R 11 | 3 | 0.424 | pWeeds | 2 6 4 0 | Fish",
		"rass | Wrasse | 0.2-0.4 0.4-0.7 0.7-1 1-1.4 1.4-2 | R 11 | 3 | 0.405 | pWeeds | 8 6 2 0 | Fish",
		"demosile | Demosile | 0.05-0.1 0.1-0.15 0.15-0.2 0.2-0.25 0.25-0.3 | R 10 | 2 | 0.849 | pRan pWalls | 2 4 4 0 | Fish",
		"rockCod | Rock Cod | 0.2-0.4 0.4-0.6 0.6-0.9 0.9-1.2 1.2-1.6 | R 11 | 4 | 0.424 | pWeeds | 4 4 6 0 | Fish",
		"blueMoki | Blue Moki | 0.8-1.5 1.5-2.5 2.5-3.5 3.5-5 5-7 | R 16 | 8 | 0.12 | pDeep pSandWeed sDeep | 6 2 4 0 | Fish",
		"goat | Goat Fish | 0.2-0.4 0.4-0.6 0.6-0.9 0.9-1.2 1.2-1.6 | R 11 | 4 | 0.424 | pSand | 4 0 0 0 | Fish",
		"reef | Reef | 0.1-0.2 0.2-0.3 0.3-0.4 0.4-0.5 0.5-0.7 | R 10 | 2 | 0.6 | pWeeds | 4 6 2 0 | Fish",
		"mahi | Mahi | 3-6 6-10 10-15 15-22 22-32 | P 46 | 14 | 0.106 | psPoint | 0 0 0 14 | Pred",
		"yellowFin | YellowFin | 10-20 20-35 35-55 55-80 80-110 | P 124 | 25 | 0.057 | pDeep tPoint | 0 0 0 16 | Pred",
		"strip | Striped Marlin | 60-80 80-100 100-120 120-150 150-200 | P 214 | 8 | 0.032 | tPoint | 0 0 0 16 | Pred",
		"wahoo | Wahoo | 8-12 12-18 18-25 25-35 35-50 | P 64 | 15 | 0.077 | tPoint | 0 0 0 16 | Pred",
		"skip | Skip | 1.5-3 3-4.5 4.5-6 6-8 8-11 | P 25 | 6 | 0.155 | deepRangy tPoint | 0 0 0 10 | Pred",
		"sail | Sail Fish | 20-30 30-40 40-50 50-65 65-90 | P 104 | 8 | 0.051 | psPoint rarePoint | 0 0 0 16 | Pred",
		"hapuka | Hapuka | 5-10 10-18 18-28 28-40 40-60 | D 68 | 22 | 0.08 | pDeep uberDeep | 4 0 10 6 | Fish",
		"bronze | Bronze Whaler | 40-70 70-100 100-140 140-180 180-250 | P 264 | 3 | 0.033 | pRan pSurface | 0 0 0 12 | Pred",
		"sun | Sun Fish | 60-120 120-200 200-300 300-450 450-700 | B 711 | 1 | 0.024 | psPoint | 0 0 0 0 | Fish",
		"hoki | Hoki | 0.8-1.5 1.5-2.5 2.5-3.5 3.5-5 5-7 | D 15 | 7 | 0.212 | pDeep sDeep uberDeep | 0 0 2 2 | Fish",
		"sting | Sting Ray | 10-20 20-40 40-70 70-110 110-200 | R 209 | 2 | 0.055 | pSand | 4 0 0 0 | Fish",
		"granddaddy | Granddaddy Hapuka | 20-35 35-50 50-70 70-90 90-120 | D 128 | 25 | 0.15 | pDeep pSandWeed uberDeep | 4 0 12 6 | Fish",
		"barracouta | Barracouta | 1-2 2-3 3-4 4-5 5-6.5 | P 20 | 3 | 0.19 | pRan pWalls | 0 0 0 14 | Pred",
		"orange | Orange Roughy | 0.8-1.3 1.3-1.8 1.8-2.5 2.5-3.2 3.2-4.5 | D 13 | 30 | 0.13 | uberDeep | 0 0 4 0 | Fish",
		"redcod | Red Cod | 0.5-1 1-1.5 1.5-2.2 2.2-3 3-4 | D 12 | 5 | 0.268 | pSandWeed sDeep | 2 0 4 4 | Fish",
		"broadbill | Broadbill Swordfish | 40-80 80-130 130-200 200-300 300-450 | P 464 | 20 | 0.029 | deepRangy | 0 0 0 12 | Pred",
		"cardinal | Cardinal Fish | 1-2 2-3 3-4.5 4.5-6 6-8 | D 16 | 10 | 0.15 | pDeep sDeep uberDeep | 0 0 6 0 | Fish",
		"trumpeter | Trumpeter | 2-4 4-7 7-10 10-14 14-20 | D 28 | 18 | 0.12 | pRan sDeep | 6 4 6 0 | Fish",
		"mackerel | Blue Mackerel | 0.3-0.6 0.6-0.9 0.9-1.2 1.2-1.6 1.6-2.2 | S 13 | 4 | 0.346 | pMid pSurface | 0 0 0 0 | BaitFish",
		"bluenose | Bluenose | 3-6 6-9 9-13 13-17 17-25 | D 33 | 20 | 0.11 | uberDeep | 0 0 6 2 | Fish",
		"gemfish | Gem Fish | 2-4 4-6 6-9 9-12 12-18 | D 26 | 9 | 0.11 | deepRangy | 0 0 2 6 | Fish",
		"lingfish | Ling Fish | 2-4 4-7 7-11 11-16 16-25 | D 33 | 12 | 0.128 | uberDeep | 2 0 12 4 | Fish",
		"blueMarlin | Blue Marlin | 70-110 110-160 160-230 230-330 330-500 | P 514 | 10 | 0.026 | deepRangy tPoint | 0 0 0 16 | Pred",
		"blueFin | Bluefin | 20-45 45-80 80-120 120-170 170-250 | P 264 | 40 | 0.038 | deepRangy tPoint | 0 0 0 16 | Pred",
		"bigeye | Bigeye | 15-30 30-50 50-75 75-100 100-150 | P 164 | 30 | 0.047 | deepRangy | 0 0 0 16 | Pred",
		"blackSpotted | Black Goat Fish | 0.2-0.4 0.4-0.6 0.6-0.8 0.8-1.1 1.1-1.5 | R 11 | 5 | 0.424 | pSand | 4 0 0 0 | Fish",
		"flounder | Flounder | 0.2-0.4 0.4-0.6 0.6-0.9 0.9-1.2 1.2-1.8 | R 11 | 15 | 0.424 | pSand | 0 0 0 0 | Fish",
		"mirrorDory | Mirror Dory | 0.3-0.6 0.6-0.9 0.9-1.3 1.3-1.7 1.7-2.3 | D 11 | 10 | 0.346 | uberDeep | 0 0 4 2 | Fish",
		"mako | Mako | 20-40 40-70 70-110 110-160 160-250 | P 264 | 5 | 0.04 | psPoint deepRangy tPoint | 0 0 0 16 | Pred",
		"smoothDory | Smooth Oreo Dory | 0.5-0.9 0.9-1.3 1.3-1.8 1.8-2.4 2.4-3.2 | D 12 | 10 | 0.286 | uberDeep | 0 0 4 0 | Fish",
		"sweep | Sweep | 0.2-0.4 0.4-0.6 0.6-0.8 0.8-1 1-1.3 | R 11 | 3 | 0.424 | pSurface | 2 4 6 0 | Fish",
		"spottedGrouper | Spotted Grouper | 3-6 6-10 10-15 15-22 22-30 | D 38 | 20 | 0.106 | uberDeep | 4 0 12 4 | Fish",
		"lemonfish | Lemon Fish | 2-4 4-7 7-10 10-14 14-20 | D 28 | 8 | 0.128 | deepRangy | 6 0 0 0 | Fish",
		"orca | Orca | 300-500 500-700 700-900 900-1200 1200-1500 | B 1511 | 0.5 | 0.012 | deepRangy rarePoint | 0 0 0 10 | Pred",
		"hector | Hector | 25-35 35-45 45-50 50-55 55-60 | B 71 | 0.5 | 0.047 | rarePoint | 0 0 0 10 | Pred",
		"common | Common | 60-80 80-100 100-120 120-140 140-160 | B 171 | 0.5 | 0.032 | rarePoint pSurface | 0 0 0 12 | Pred",
		"bottle | Bottlenose | 150-200 200-250 250-300 300-400 400-500 | B 511 | 0.5 | 0.02 | rarePoint | 0 0 0 10 | Pred",
		"turtle | Sea Turtle | 60-100 100-150 150-200 200-300 300-450 | B 461 | 1 | 0.027 | tPoint | 0 4 0 0 | Fish",
		"seal | Seal | 30-50 50-80 80-110 110-140 140-180 | B 191 | 0.5 | 0.037 | pMid | 0 0 0 12 | Pred",
		"blueWare | Blue Ware | 1.5-2.5 2.5-3.5 3.5-4.5 4.5-6 6-8 | D 16 | 12 | 0.173 | pRan sDeep pWalls | 0 0 2 2 | Fish",
		};

		/// <summary>Speed profiles: slow, cruise, quick, speedMult, acceleration.</summary>
		public static readonly (string profile, float slow, float cruise, float quick, float mult, float accel)[] Profiles =
		{
			("R", 0.5f, 1.5f, 4f, 1f, 2f),
			("S", 0.8f, 2f, 5f, 1f, 3f),
			("P", 1f, 3f, 7f, 1.2f, 0.5f),
			("D", 0.4f, 1.2f, 3f, 1f, 1f),
			("B", 1f, 2f, 6f, 1f, 0.05f),
		};

		/// <summary>
		/// The waypoint families FishState.Awake finds, "prefix (i)": the dweller flag, the count and
		/// array fields, how many, and where point i lies (depth in feet is y * 0.7).
		/// </summary>
		public static readonly (string prefix, string dweller, string inGame, string points, int count, Func<int, Vector3> at)[] Waypoints =
		{
			("pSurface", "surfaceDweller", "surfacePointsInGame", "surfacePoints", 30, i => new Vector3(-145 + 10 * i, -2 - 2 * (i % 2))),
			("psPoint", "psDweller", "psPointsInGame", "psPoints", 30, i => new Vector3(-290 + 20 * i, -4 - 3 * (i % 3))),
			("pMid", "midDweller", "midPointsInGame", "midPoints", 30, i => new Vector3(-145 + 10 * i, -12 - 5 * (i % 3))),
			("pWeeds", "weedDweller", "weedPointsInGame", "weedPoints", 30, i => new Vector3(-145 + 10 * i, -10 - 6 * (i % 2))),
			("rarePoint", "rareDweller", "rarePointsInGame", "rarePoints", 30, i => new Vector3(-290 + 20 * i, -8 - 10 * (i % 4))),
			("pSandWeed", "sandWeedLineDweller", "sandWeedLinePointsInGame", "sandWeedLinePoints", 24, i => new Vector3(-115 + 10 * i, -24 - 2 * (i % 3))),
			("tPoint", "tDweller", "tPointsInGame", "tPoints", 30, i => new Vector3(-290 + 20 * i, -20 - 8 * (i % 4))),
			("pSand", "sandDweller", "sandPointsInGame", "sandPoints", 21, i => new Vector3(-120 + 100 * (i / 7) + 6 * (i % 7), -33 - 3 * (i % 2))),
			("pRan", "ranDweller", "ranPointsInGame", "ranPoints", 48, i => new Vector3(-150 + 100 * (i / 16) + 6 * (i % 16), -25 - 15 * (i % 4))),
			("pWalls", "wallDweller", "wallPointsInGame", "wallPoints", 20, i => new Vector3(60 + 4 * (i % 2), -30 - 2.5f * i)),
			("sDeep", "semiDeepDweller", "sdPointsInGame", "sdPoints", 20, i => new Vector3(-95 + 10 * i, -50 - 5 * (i % 3))),
			("pDeep", "deepDweller", "dPointsInGame", "dPoints", 20, i => new Vector3(-95 + 10 * i, -85 - 8 * (i % 3))),
			("deepRangy", "deepRangyDweller", "deepRangyPointsInGame", "deepRangyPoints", 30, i => new Vector3(-290 + 20 * i, -70 - 20 * (i % 4))),
			("uberDeep", "uberDeepDweller", "uberDeepPointsInGame", "uberDeepPoints", 20, i => new Vector3(-95 + 10 * i, -150 - 15 * (i % 3))),
		};

		/// <summary>Spawners: name, position, and the SpawnerNew flags set true (one habitat each).</summary>
		public static readonly (string name, float x, float y, string flags)[] Spawners =
		{
			("SpawnSurface1", -30, -3, "surfaceSpawner canSpawnMullet"),
			("SpawnSurface2", 90, -3, "surfaceSpawner"),
			("SpawnPelagic1", -150, -6, "pelagicSurfaceSpawn canSpawnSail"),
			("SpawnPelagic2", 170, -6, "pelagicSurfaceSpawn canSpawnSail"),
			("SpawnMid1", 30, -16, "midSpawner canSpawnSeal"),
			("SpawnMid2", -110, -16, "midSpawner"),
			("SpawnWeed1", -40, -13, "weedSpawner"),
			("SpawnWeed2", 70, -13, "weedSpawner"),
			("SpawnSandWeed1", -60, -26, "sandWeedLineSpawner"),
			("SpawnSandWeed2", 50, -26, "sandWeedLineSpawner"),
			("SpawnSand1", -100, -35, "sandSpawner"),
			("SpawnSand2", 0, -35, "sandSpawner"),
			("SpawnSand3", 100, -35, "sandSpawner"),
			("SpawnRare1", 20, -20, "rareSpawner"),
			("SpawnTuna1", -200, -30, "tunaSpawner canSpawnTurtle"),
			("SpawnTuna2", 200, -30, "tunaSpawner"),
			("SpawnWalls1", 62, -45, "walls canSpawnPink"),
			("SpawnRan1", -50, -45, "ranSpawner"),
			("SpawnRan2", 150, -45, "ranSpawner"),
			("SpawnSemiDeep1", 0, -55, "semiDeep"),
			("SpawnDeep1", 0, -92, "deepSpawner canSpawnYellow"),
			("SpawnRangy1", 150, -100, "deepRangySpawn canSpawnBroadBill"),
			("SpawnUber1", 0, -165, "uberDeepSpawn"),
		};
	}
}
