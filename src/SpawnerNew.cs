/*
 * Spawns a one-time batch of pooled fish when the player first comes within 50 units of this
 * object, then removes the component. Update measures the distance each frame; when in range it
 * calls every habitat method in a fixed order. Each method acts only if its inspector flag is set
 * and the shared Stats.currentSpawnAmount is at or below that habitat's cap. A method rolls an
 * integer with Random.Range and walks an if/else chain of bands, many shifted by Stats.luck, to
 * pick a species. It passes the prefab, its pool list and a habitat tag to SpawnFish, which takes
 * an object from MasterPooler, places it here and sets one habitat flag on its FishState.
 */
using System.Collections.Generic;
using UnityEngine;

public class SpawnerNew : MonoBehaviour
{
    /// <summary>
    /// Seconds since maxSpawnAmount was last rerolled; Update resets it to zero once it reaches 45.
    /// </summary>
    public float changeUp;
    /// <summary>
    /// Exclusive upper bound for the 45-second reroll, drawn from 3 to 5, so the new maxSpawnAmount
    /// is 0 to 4.
    /// </summary>
    public int changeAmount;

    /// <summary>
    /// Iteration count for every habitat loop, so it caps the SpawnFish calls per habitat. Start
    /// adds 0 to 5 to the inspector value, and every 45 seconds it is replaced by 0 to 4, so the
    /// batch size depends on when the player arrives. A value of 0 or less spawns nothing.
    /// </summary>
    public int maxSpawnAmount;
    public int spawnAmount;

    public bool surfaceSpawner;
    /// <summary>
    /// Holds the latest surface roll; its inspector value is overwritten before it is read.
    /// </summary>
    public int surfaceOdds;
    /// <summary>
    /// When false, surface rolls from 951 to 1200 give a mackerel instead of a mullet.
    /// </summary>
    public bool canSpawnMullet;

    public bool sandSpawner;
    public int sandOdds;

    public bool sandWeedLineSpawner;
    public int sandWeedLineOdds;

    public bool midSpawner;
    public int midOdds;
    /// <summary>
    /// When false, middle rolls at or below -101 + luck match no branch, and because those branches
    /// never reroll, the whole middle loop then spawns nothing.
    /// </summary>
    public bool canSpawnSeal;

    public bool weedSpawner;
    public int weedOdds;

    public bool walls;
    public int oddsWalls;
    /// <summary>
    /// When false, wall rolls from 151 - luck to 290 match no branch and that iteration spawns
    /// nothing.
    /// </summary>
    public bool canSpawnPink;

    public bool semiDeep;
    public int oddsSemiDeep;

    public bool tunaSpawner;
    public int tunaOdds;
    /// <summary>
    /// When false, tuna rolls from 650 - luck to 729 - luck spawn nothing.
    /// </summary>
    public bool canSpawnTurtle;

    public bool deepSpawner;
    public int deepOdds;
    /// <summary>
    /// Deep yellowFin also needs a roll of at least 1051 + luck, which the luck-0 roll range never
    /// reaches.
    /// </summary>
    public bool canSpawnYellow;

    public bool pelagicSurfaceSpawn;
    public int pelagicSurfaceOdds;
    /// <summary>
    /// When false, pelagic rolls of 680 + luck and above spawn nothing.
    /// </summary>
    public bool canSpawnSail;

    public bool deepRangySpawn;
    public int deepRangyOdds;
    /// <summary>
    /// When false, rangy rolls of 1000 + 2×luck and above spawn nothing.
    /// </summary>
    public bool canSpawnBroadBill;

    public bool uberDeepSpawn;
    public int uberDeepOdds;

    public bool ranSpawner;
    public int ranOdds;

    public bool rareSpawner;
    public int rareOdds;

    public bool randomSpawner;
    public bool farSpawn;
    /// <summary>
    /// Found by name in Start; its luck shifts band edges and its currentSpawnAmount is the
    /// population count every SpawnerNew reads and raises.
    /// </summary>
    public Stats stats;

    public GameObject playerPos;
    /// <summary>
    /// Holds the value of Vector3.Distance, not its square, and Update compares it with 50 world
    /// units.
    /// </summary>
    public float distanceSqr;

    void Awake()
    {
        
    }

    void Start()
    {
        // GameObject.Find returns null when no active object has that name, and GetComponent on
        // null throws, so the scene needs an active "UI Root" that carries Stats.
        stats = GameObject.Find("UI Root").GetComponent<Stats>();
        // If no player is found, playerPos stays null, Update never refreshes distanceSqr, and its
        // serialized value decides the spawn test; at the default 0 the batch runs on the first
        // frame.
        playerPos = GameObject.Find("Player");
        // The int overload of Random.Range excludes its maximum, so this adds 0 to 5.
        maxSpawnAmount += Random.Range(0, 6);
    }

    void Update()
    {

        // Unity's bool test on a GameObject is false for null and for destroyed objects, so the
        // distance stops updating if the player is gone.
        if (playerPos)
        {
            distanceSqr = Vector3.Distance(playerPos.transform.position, transform.position);
        }
        
        // Inclusive threshold: at exactly 50 units the batch spawns.
        if(distanceSqr <= 50)
        {
            // Order matters because each SpawnFish call raises stats.currentSpawnAmount, so later
            // habitats see fish added by earlier ones. Example: at count 8, three surface fish
            // make 11; WeedSpawn (cap 12) can still run, but SandSpawn (cap 10) cannot.
            SurfaceSpawn();
            WeedSpawn();
            SandSpawn();
            MiddleSpawn();
            SandWeedLineSpawn();
            WallsSpawn();
            SemiDeep();
            DeepSpawn();
            PelagicSurfaceSpawn();
            TunaSpawn();
            RanSpawn();
            UberDeep();
            DeepRangy();
            RareSpawn();
            // Destroy removes only this component, and Unity defers it to the end of the frame, so
            // the timer below still runs this frame once. The batch therefore happens at most once
            // per spawner.
            Destroy(GetComponent<SpawnerNew>());
        }



        // The timer runs while the player is away, so the batch size is rerolled every 45 seconds
        // until the spawn block fires.
        changeUp += Time.deltaTime;
        if(changeUp >= 45)
        {
            // Random.Range(3, 6) yields 3, 4 or 5.
            changeAmount = Random.Range(3, 6);
            // Gives 0 up to changeAmount - 1, for example 0, 1 or 2 when changeAmount is 3. This
            // replaces the Start value, including its 0 to 5 bonus.
            maxSpawnAmount = Random.Range(0, changeAmount);
            changeUp = 0;
        }
    }

    /// <summary>
    /// Takes one object for this prefab and list from the pool, moves it to this spawner, activates
    /// it and tags it with the single habitat flag chosen by type. Type must match one of the
    /// strings tested below; any other string leaves every flag false.
    /// </summary>
    void SpawnFish(GameObject fish, List<GameObject> list, string type)
    {
        // Counts this call toward the population that the habitat methods compare with their caps.
        stats.currentSpawnAmount += 1;
        GameObject objPooled = MasterPooler.current.GetPooledObject(fish, list);

        // When the pool hands back null, the method returns with no object placed.
        if (objPooled == null)
        {
            return;
        }

        // Every fish from this spawner starts at the spawner's own position.
        objPooled.transform.position = transform.position;
        FishState fishScript;
        fishScript = objPooled.GetComponent<FishState>();
        objPooled.SetActive(true);

        // An object from the pool may have been used before, so every habitat flag is cleared
        // first. Without this, a fish could keep an earlier habitat flag alongside the new one.
        fishScript.surfaceDweller = false;
        fishScript.weedDweller = false;
        fishScript.sandDweller = false;
        fishScript.midDweller = false;
        fishScript.sandWeedLineDweller = false;
        fishScript.semiDeepDweller = false;
        fishScript.deepDweller = false;
        fishScript.wallDweller = false;
        fishScript.psDweller = false;
        fishScript.tDweller = false;
        fishScript.ranDweller = false;
        fishScript.deepRangyDweller = false;
        fishScript.uberDeepDweller = false;
        fishScript.rareDweller = false;

        // These are separate ifs, but the tag strings are all distinct, so at most one flag is set
        // true.
        if (type == "surfaceSpawn")
        {
            fishScript.surfaceDweller = true;
        }
        if (type == "weedSpawn")
        {
            fishScript.weedDweller = true;
        }
        if (type == "sandSpawn")
        {
            fishScript.sandDweller = true;
        }
        if (type == "middleSpawn")
        {
            fishScript.midDweller = true;
        }
        if (type == "sandWeedSpawn")
        {
            fishScript.sandWeedLineDweller = true;
        }
        if (type == "semiDeepSpawn")
        {
            fishScript.semiDeepDweller = true;
        }
        if (type == "deepSpawn")
        {
            fishScript.deepDweller = true;
        }

        if (type == "pelagicSurfaceSpawn")
        {
            fishScript.psDweller = true;
        }
        if (type == "tunaSpawn")
        {
            fishScript.tDweller = true;
        }
        if (type == "ranSpawn")
        {
            fishScript.ranDweller = true;
        }
        if (type == "wallsSpawn")
        {
            fishScript.wallDweller = true;
        }
        if (type == "uberSpawn")
        {
            fishScript.uberDeepDweller = true;
        }
        if (type == "rangySpawn")
        {
            fishScript.deepRangyDweller = true;
        }
        if (type == "rareSpawn")
        {
            fishScript.rareDweller = true;
        }

        // Called last, after the position, activation and habitat flag are all in place.
        fishScript.SelectPoints();


    }

    /// <summary>
    /// Runs only when enabled and the shared count is 10 or less. The count is checked once before
    /// the loop, so a single call can push it past 10 by up to maxSpawnAmount. The flag is cleared
    /// afterwards so the batch is not repeated.
    /// </summary>
    public void SurfaceSpawn()
    {
       

        if (surfaceSpawner && stats.currentSpawnAmount <= 10)
        {
            // One roll from -10 to 1499 is made before the loop, and only the bronze branch
            // rerolls, so any other species repeats on every iteration. Example: a roll of 300
            // with maxSpawnAmount 4 gives four kahawai.
            surfaceOdds = Random.Range(-10, 1500);
            for (int i = 0; i < maxSpawnAmount; i++)
            {
                // Rolls from -10 to -6 (5 of 1510 values) give a bronze and a fresh roll for the
                // next iteration.
                if (surfaceOdds <= -6)
                {
                    SpawnFish(MasterPooler.current.bronze, MasterPooler.current.bronzel, "surfaceSpawn");
                    surfaceOdds = Random.Range(-10, 1500);
                }
                else if (surfaceOdds >= -5 && surfaceOdds <= -1)
                {
                    SpawnFish(MasterPooler.current.common, MasterPooler.current.commonl, "surfaceSpawn");
                }
                else if (surfaceOdds >= 0 && surfaceOdds <= 500)
                {
                    SpawnFish(MasterPooler.current.kahawai, MasterPooler.current.kahawail, "surfaceSpawn");
                }
                else if (surfaceOdds >= 501 && surfaceOdds <= 650 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.piper, MasterPooler.current.piperl, "surfaceSpawn");
                }
                else if (surfaceOdds >= 651 - stats.luck && surfaceOdds <= 850)
                {
                    SpawnFish(MasterPooler.current.trevally, MasterPooler.current.trevl, "surfaceSpawn");
                }
                else if (surfaceOdds >= 851 && surfaceOdds <= 950)
                {
                    SpawnFish(MasterPooler.current.sweep, MasterPooler.current.sweepl, "surfaceSpawn");
                }
                else if (surfaceOdds >= 951 && surfaceOdds <= 1200 && canSpawnMullet)
                {
                    SpawnFish(MasterPooler.current.mullet, MasterPooler.current.mulletl, "surfaceSpawn");
                }
                else if(surfaceOdds >= 951 && surfaceOdds <= 1200 && !canSpawnMullet)
                {
                    SpawnFish(MasterPooler.current.mackerel, MasterPooler.current.mackerell, "surfaceSpawn");
                }
                else if (surfaceOdds >= 1201 && surfaceOdds <= 1450 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.blueMau, MasterPooler.current.blueMMl, "surfaceSpawn");
                }
                else if (surfaceOdds >= 1451 - stats.luck && surfaceOdds <= 1500)
                {
                    SpawnFish(MasterPooler.current.kingFish, MasterPooler.current.kingFishl, "surfaceSpawn");
                }


            }
            surfaceSpawner = false;
        }
    }

    /// <summary>
    /// Cap 10. Unlike SurfaceSpawn, it rolls fresh each iteration, so species can vary within one
    /// batch.
    /// </summary>
    public void SandSpawn()
    {
        

        if (sandSpawner && stats.currentSpawnAmount <= 10)
        {
            for (int i = 0; i < maxSpawnAmount; i++)
            {
                // The range is -50 to 1069 + luck. With luck 0: sting -50 to -1 (50 values),
                // blackSpotted 0 to 400, goat 401 to 1000, johnDori 1001 to 1050, flounder 1051 to
                // 1069 (19 values). Luck widens johnDori downward and moves flounder's start up
                // along with the ceiling.
                sandOdds = Random.Range(-50, 1070 + stats.luck);
                if (sandOdds <= -1)
                {
                    SpawnFish(MasterPooler.current.sting, MasterPooler.current.stingl, "sandSpawn");
                }
                else if (sandOdds <= 400 && sandOdds >= 0)
                {
                    SpawnFish(MasterPooler.current.blackSpotted, MasterPooler.current.blackSpottedl, "sandSpawn");
                }
                else if (sandOdds >= 401 && sandOdds <= 1000 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.goat, MasterPooler.current.goatl, "sandSpawn");
                }
                else if (sandOdds >= 1001 - stats.luck && sandOdds <= 1050)
                {
                    SpawnFish(MasterPooler.current.johnDori, MasterPooler.current.johnDoril, "sandSpawn");
                }
                else if (sandOdds >= 1051 + stats.luck)
                {
                    SpawnFish(MasterPooler.current.flounder, MasterPooler.current.flounderl, "sandSpawn");
                }

            }
            sandSpawner = false;
        }
    }

    public void SandWeedLineSpawn()
    {

        // Cap 8, with a fresh roll on each iteration.
        if (sandWeedLineSpawner && stats.currentSpawnAmount <= 8)
        {
            for (int i = 0; i < maxSpawnAmount; i++)
            {
                // Both ends of the roll widen by luck, and the negative bands slide down with it,
                // so they keep their widths: blueCod 85 values, granddaddy 15, redcod and gurnard
                // 100 each. With luck above 0, rolls from -luck to -1 and from 151 - luck to 150
                // match no band.
                sandWeedLineOdds = Random.Range(-300 - stats.luck, 400 + stats.luck);

                if (sandWeedLineOdds <= -216 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.blueCod, MasterPooler.current.blueCodl, "sandWeedSpawn");
                }
                else if (sandWeedLineOdds <= -201 - stats.luck && sandWeedLineOdds >= -215 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.granddaddy, MasterPooler.current.granddaddyl, "sandWeedSpawn");
                }
                else if (sandWeedLineOdds <= -101 - stats.luck && sandWeedLineOdds >= -200 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.redcod, MasterPooler.current.redcodl, "sandWeedSpawn");
                }
                else if (sandWeedLineOdds <= -1 - stats.luck && sandWeedLineOdds >= -100 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.gurnard, MasterPooler.current.gurnardl, "sandWeedSpawn");
                }
                else if (sandWeedLineOdds <= 150 - stats.luck && sandWeedLineOdds >= 0)
                {
                    SpawnFish(MasterPooler.current.blueMoki, MasterPooler.current.blueMokil, "sandWeedSpawn");
                }
                else if (sandWeedLineOdds >= 151 && sandWeedLineOdds <= 250)
                {
                    SpawnFish(MasterPooler.current.terakihi, MasterPooler.current.terakihil, "sandWeedSpawn");
                }
                else if (sandWeedLineOdds >= 251 - stats.luck && sandWeedLineOdds <= 350)
                {
                    SpawnFish(MasterPooler.current.snapper, MasterPooler.current.snapperl, "sandWeedSpawn");
                }
                else if (sandWeedLineOdds >= 351 && sandWeedLineOdds <= 400 + stats.luck)
                {
                    SpawnFish(MasterPooler.current.boarFish, MasterPooler.current.boarFishl, "sandWeedSpawn");
                }


            }
            sandWeedLineSpawner = false;
        }
    }

    public void WallsSpawn()
    {

        // Cap 6. It rolls fresh from -250 to 319 + luck on each iteration.
        if (walls && stats.currentSpawnAmount <= 6)
        {
            
            for (int i = 0; i < maxSpawnAmount; i++)
            {
                oddsWalls = Random.Range(-250, 320 + stats.luck);
                // With luck 0: terakihi -250 to -141, blueWare -140 to -126, barracouta -125 to
                // -1, demosile 0 to 150, pinkMaumau 151 to 290, squid 291 to 300, redSnapper 301
                // to 319.
                if (oddsWalls <= -141 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.terakihi, MasterPooler.current.terakihil, "wallsSpawn");
                }
                else if (oddsWalls <= -126 - stats.luck && oddsWalls >= -140 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.blueWare, MasterPooler.current.blueWarel, "wallsSpawn");
                }
                else if (oddsWalls <= -1 - stats.luck && oddsWalls >= -125 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.barracouta, MasterPooler.current.barracoutal, "wallsSpawn");
                }
                else if (oddsWalls <= 150 - stats.luck && oddsWalls >= 0)
                {
                    SpawnFish(MasterPooler.current.demosile, MasterPooler.current.demosilel, "wallsSpawn");
                }
                else if (oddsWalls >= 151 - stats.luck && oddsWalls <= 290 && canSpawnPink)
                {
                    SpawnFish(MasterPooler.current.pinkMaumau, MasterPooler.current.pinkMMl, "wallsSpawn");
                }
                else if (oddsWalls >= 291 && oddsWalls <= 300 + stats.luck)
                {
                    SpawnFish(MasterPooler.current.squid, MasterPooler.current.squidl, "wallsSpawn");
                }
                else if (oddsWalls >= 301 + stats.luck)
                {
                    SpawnFish(MasterPooler.current.redSnapper, MasterPooler.current.redSnapperl, "wallsSpawn");
                }
            }
            walls = false;
        }
    }

    public void PelagicSurfaceSpawn()
    {
        // Cap 8. It rolls fresh from 0 to 700 + luck each iteration, and rolls at or below 400 -
        // 2×luck spawn nothing.
        if (pelagicSurfaceSpawn && stats.currentSpawnAmount <= 8)
        {
            for (int i = 0; i < maxSpawnAmount; i++)
            {
                pelagicSurfaceOdds = Random.Range(0, 701 + stats.luck);
                if (pelagicSurfaceOdds <= 400 - stats.luck - stats.luck)
                {
                    // dont spawn anything
                }
                else if (pelagicSurfaceOdds >= 385 - stats.luck - stats.luck && pelagicSurfaceOdds <= 400)
                {
                    SpawnFish(MasterPooler.current.mako, MasterPooler.current.makol, "pelagicSurfaceSpawn");
                }
                else if (pelagicSurfaceOdds >= 401 - stats.luck - stats.luck && pelagicSurfaceOdds <= 500)
                {
                    SpawnFish(MasterPooler.current.sun, MasterPooler.current.sunl, "pelagicSurfaceSpawn");
                }
                else if (pelagicSurfaceOdds >= 501 - stats.luck - stats.luck && pelagicSurfaceOdds <= 679)
                {
                    SpawnFish(MasterPooler.current.mahi, MasterPooler.current.mahil, "pelagicSurfaceSpawn");
                }
                else if (pelagicSurfaceOdds >= 680 + stats.luck && canSpawnSail)
                {
                    SpawnFish(MasterPooler.current.sail, MasterPooler.current.saill, "pelagicSurfaceSpawn");
                }
            }
            pelagicSurfaceSpawn = false;
        }

    }

    public void MiddleSpawn()
    {

        // Cap 12. One roll from -125 to 1299 + luck is made before the loop. Only the kahawai and
        // trevally branches reroll, and their rerolls use a floor of -100 instead of -125.
        if (midSpawner && stats.currentSpawnAmount <= 12)
        {
            midOdds = Random.Range(-125, 1300 + stats.luck);
            for (int i = 0; i < maxSpawnAmount; i++)
            {
                // Every band shifts up by luck. With luck 0: seal -125 to -99, kingFish -98 to 100
                // (seal takes -100 and -99 first), mackerel 101 to 200, koheru 201 to 650, kahawai
                // 651 to 1100, trevally 1101 to 1299. Seal, kingFish, mackerel and koheru repeat
                // for the whole loop.
                if(midOdds <= -99 + stats.luck && canSpawnSeal)
                {
                    SpawnFish(MasterPooler.current.seal, MasterPooler.current.seall, "middleSpawn");
                }
                else if(midOdds <= 100 + stats.luck && midOdds >= -100 + stats.luck)
                {
                    SpawnFish(MasterPooler.current.kingFish, MasterPooler.current.kingFishl, "middleSpawn");
                }
                else if(midOdds >= 101 + stats.luck && midOdds <= 200 + stats.luck)
                {
                    SpawnFish(MasterPooler.current.mackerel, MasterPooler.current.mackerell, "middleSpawn");
                }
                else if(midOdds >= 201 + stats.luck && midOdds <= 650 + stats.luck)
                {
                    SpawnFish(MasterPooler.current.koheru, MasterPooler.current.koherul, "middleSpawn");
                }
                else if (midOdds >= 651 + stats.luck && midOdds <= 1100 + stats.luck)
                {
                    SpawnFish(MasterPooler.current.kahawai, MasterPooler.current.kahawail, "middleSpawn");
                    midOdds = Random.Range(-100, 1300 + stats.luck);
                }
                else if(midOdds >= 1101 + stats.luck)
                {
                    SpawnFish(MasterPooler.current.trevally, MasterPooler.current.trevl, "middleSpawn");
                    midOdds = Random.Range(-100, 1300 + stats.luck);
                }

            }
            midSpawner = false;
        }
    }

    public void WeedSpawn()
    {

        // Cap 12. It rolls fresh from 0 to 2599 on each iteration.
        if (weedSpawner && stats.currentSpawnAmount <= 12)
        {
            for (int i = 0; i < maxSpawnAmount; i++)
            {
                weedOdds = Random.Range(0, 2600);
                // With luck 0: parore 0 to 1000, rass 1001 to 1050, silverDrum 1051 to 1100,
                // snapper 1101 to 1250, angel 1251 to 1350, butter 1351 to 1550, leatherJack 1551
                // to 1850, porae 1851 to 2050, redMoki 2051 to 2400, reef 2401 to 2500, rockCod
                // 2501 to 2599. Luck shrinks parore, slides rass and silverDrum down, widens
                // snapper, and moves values from leatherJack to butter.
                if (weedOdds <= 1000 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.parore, MasterPooler.current.parorel, "weedSpawn");
                }
                else if (weedOdds >= 1001 - stats.luck && weedOdds <= 1050 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.rass, MasterPooler.current.rassl, "weedSpawn");
                }
                else if (weedOdds >= 1051 - stats.luck && weedOdds <= 1100 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.silverDrum, MasterPooler.current.silverDrummerl, "weedSpawn");
                }
                else if (weedOdds >= 1101 - stats.luck && weedOdds <= 1250)
                {
                    SpawnFish(MasterPooler.current.snapper, MasterPooler.current.snapperl, "weedSpawn");
                }
                else if (weedOdds >= 1251 && weedOdds <= 1350)
                {
                    SpawnFish(MasterPooler.current.angel, MasterPooler.current.angell, "weedSpawn");
                }
                else if (weedOdds >= 1351 && weedOdds <= 1550 + stats.luck)
                {
                    SpawnFish(MasterPooler.current.butter, MasterPooler.current.butterl, "weedSpawn");
                }
                else if (weedOdds >= 1551 + stats.luck && weedOdds <= 1850)
                {
                    SpawnFish(MasterPooler.current.leatherJack, MasterPooler.current.leatherl, "weedSpawn");
                }
                else if (weedOdds >= 1851 && weedOdds <= 2050)
                {
                    SpawnFish(MasterPooler.current.porae, MasterPooler.current.porael, "weedSpawn");
                }
                else if (weedOdds >= 2051 && weedOdds <= 2400)
                {
                    SpawnFish(MasterPooler.current.redMoki, MasterPooler.current.redMokil, "weedSpawn");
                }
                else if (weedOdds >= 2401 && weedOdds <= 2500)
                {
                    SpawnFish(MasterPooler.current.reef, MasterPooler.current.reefl, "weedSpawn");
                }
                else if (weedOdds >= 2501 && weedOdds <= 2600)
                {
                    SpawnFish(MasterPooler.current.rockCod, MasterPooler.current.rockCodl, "weedSpawn");
                }
            }
            weedSpawner = false;
        }
    }

    public void SemiDeep()
    {

        // Cap 10. One roll from 0 to 949 - luck is made before the loop, so luck lowers the
        // ceiling. Rerolls happen only after cardinal, boarFish, snapper, redcod and trumpeter;
        // the other species repeat.
        if (semiDeep && stats.currentSpawnAmount <= 10)
        {
            oddsSemiDeep = Random.Range(0, 950 - stats.luck);
            for (int i = 0; i < maxSpawnAmount; i++)
            {
                // With luck 0: blueCod 0 to 124, blueMoki 125 to 250, blueWare 251 to 299
                // (blueMoki takes 250), cardinal 300 to 400, boarFish 401 to 450, snapper 451 to
                // 500, redSnapper 501 to 600, redcod 601 to 700, terakihi 701 to 800, trumpeter
                // 801 to 850, hoki 851 to 949. Example: a roll of 80 with maxSpawnAmount 3 gives
                // three blueCod.
                if(oddsSemiDeep <= 124 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.blueCod, MasterPooler.current.blueCodl, "semiDeepSpawn");
                }
                else if(oddsSemiDeep >= 125 - stats.luck && oddsSemiDeep <= 250 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.blueMoki, MasterPooler.current.blueMokil, "semiDeepSpawn");
                }
                else if (oddsSemiDeep >= 250 - stats.luck && oddsSemiDeep <= 299 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.blueWare, MasterPooler.current.blueWarel, "semiDeepSpawn");
                }
                else if (oddsSemiDeep >= 300 - stats.luck && oddsSemiDeep <= 400 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.cardinal, MasterPooler.current.cardinall, "semiDeepSpawn");
                    oddsSemiDeep = Random.Range(0, 950 - stats.luck);
                }
                else if (oddsSemiDeep >= 401 - stats.luck && oddsSemiDeep <= 450 + stats.luck)
                {
                    SpawnFish(MasterPooler.current.boarFish, MasterPooler.current.boarFishl, "semiDeepSpawn");
                    oddsSemiDeep = Random.Range(0, 950 - stats.luck);
                }
                else if (oddsSemiDeep >= 451 + stats.luck && oddsSemiDeep <= 500 + stats.luck)
                {
                    SpawnFish(MasterPooler.current.snapper, MasterPooler.current.snapperl, "semiDeepSpawn");
                    oddsSemiDeep = Random.Range(0, 950 - stats.luck);
                }
                else if (oddsSemiDeep >= 501 + stats.luck && oddsSemiDeep <= 600 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.redSnapper, MasterPooler.current.redSnapperl, "semiDeepSpawn");
                }
                else if (oddsSemiDeep >= 601 - stats.luck && oddsSemiDeep <= 700 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.redcod, MasterPooler.current.redcodl, "semiDeepSpawn");
                    oddsSemiDeep = Random.Range(0, 950 - stats.luck);
                }
                else if (oddsSemiDeep >= 701 - stats.luck && oddsSemiDeep <= 800 + stats.luck)
                {
                    SpawnFish(MasterPooler.current.terakihi, MasterPooler.current.terakihil, "semiDeepSpawn");
                }
                else if (oddsSemiDeep >= 801 + stats.luck && oddsSemiDeep <= 850 + stats.luck)
                {
                    SpawnFish(MasterPooler.current.trumpeter, MasterPooler.current.trumpeterl, "semiDeepSpawn");
                    oddsSemiDeep = Random.Range(0, 950 - stats.luck);
                }
                else if (oddsSemiDeep >= 851 + stats.luck)
                {
                    SpawnFish(MasterPooler.current.hoki, MasterPooler.current.hokil, "semiDeepSpawn");
                }

            }
            semiDeep = false;
        }
    }

    public void TunaSpawn()
    {
        

        // Cap 6. It rolls fresh from 0 to 861 + 2×luck on each iteration.
        if (tunaSpawner && stats.currentSpawnAmount <= 6)
        {
            for (int i = 0; i < maxSpawnAmount; i++)
            {
                tunaOdds = Random.Range(0, 862 + stats.luck + stats.luck);
                // With luck 0: skip 0 to 500, nothing 501 to 649, turtle 650 to 729, mako 730 to
                // 749, blueMarlin 750 to 774, blueFin 775 to 800, yellowFin 801 to 850, strip 851
                // to 860, wahoo 861. Wahoo's lower edge equals the top of the roll range at any
                // luck, so it always gets exactly one value.
                if(tunaOdds <= 500 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.skip, MasterPooler.current.skipl, "tunaSpawn");
                }
                else if(tunaOdds >= 650 - stats.luck && tunaOdds <= 729 - stats.luck && canSpawnTurtle)
                {
                    SpawnFish(MasterPooler.current.turtle, MasterPooler.current.turtlel, "tunaSpawn");
                }
                else if (tunaOdds >= 730 - stats.luck && tunaOdds <= 749 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.mako, MasterPooler.current.makol, "tunaSpawn");
                }
                else if (tunaOdds >= 750 - stats.luck && tunaOdds <= 774 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.blueMarlin, MasterPooler.current.blueMarlinl, "tunaSpawn");
                }
                else if (tunaOdds >= 775 - stats.luck && tunaOdds <= 800 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.blueFin, MasterPooler.current.blueFinl, "tunaSpawn");
                }
                else if (tunaOdds >= 801 - stats.luck && tunaOdds <= 850)
                {
                    SpawnFish(MasterPooler.current.yellowFin, MasterPooler.current.yellowFinl, "tunaSpawn");
                }
                else if (tunaOdds >= 851 + stats.luck && tunaOdds <= 860 + stats.luck)
                {
                    SpawnFish(MasterPooler.current.strip, MasterPooler.current.stripl, "tunaSpawn");
                }
                else if (tunaOdds >= 861 + stats.luck + stats.luck)
                {
                    SpawnFish(MasterPooler.current.wahoo, MasterPooler.current.wahool, "tunaSpawn");
                }
            }
            tunaSpawner = false;
        }
    }
    public void DeepSpawn()
    {

        // Cap 8. One roll from 0 to 1050 + 2×luck is made before the loop. Rerolls happen after
        // granddaddy, hapuka, cardinal, snapper and yellowFin.
        if (deepSpawner && stats.currentSpawnAmount <= 8)
        {
            deepOdds = Random.Range(0, 1051 + stats.luck + stats.luck);
            for (int i = 0; i < maxSpawnAmount; i++)
            {
                // With luck 0: blueMoki 0 to 200, hoki 201 to 250, granddaddy 251 to 300, hapuka
                // 301 to 400, cardinal 401 to 500, snapper 501 to 700, redSnapper 701 to 800, and
                // 801 to 1050 match nothing. A roll that does not reroll sticks, so an unmatched
                // roll leaves the whole loop empty. At luck 5, yellowFin gets 1056 to 1060.
                if(deepOdds <= 200 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.blueMoki, MasterPooler.current.blueMokil, "deepSpawn");
                }
                else if(deepOdds >= 201 - stats.luck && deepOdds <= 250 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.hoki, MasterPooler.current.hokil, "deepSpawn");
                }
                else if (deepOdds >= 251 - stats.luck && deepOdds <= 300 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.granddaddy, MasterPooler.current.granddaddyl, "deepSpawn");
                    deepOdds = Random.Range(0, 1051 + stats.luck + stats.luck);
                }
                else if (deepOdds >= 301 - stats.luck && deepOdds <= 400 + stats.luck)
                {
                    SpawnFish(MasterPooler.current.hapuka, MasterPooler.current.hapukal, "deepSpawn");
                    deepOdds = Random.Range(0, 1051 + stats.luck + stats.luck);
                }
                else if (deepOdds >= 401 + stats.luck && deepOdds <= 500 + stats.luck)
                {
                    SpawnFish(MasterPooler.current.cardinal, MasterPooler.current.cardinall, "deepSpawn");
                    deepOdds = Random.Range(0, 1051 + stats.luck + stats.luck);
                }
                else if (deepOdds >= 501 + stats.luck && deepOdds <= 700 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.snapper, MasterPooler.current.snapperl, "deepSpawn");
                    deepOdds = Random.Range(0, 1051 + stats.luck + stats.luck);
                }
                else if (deepOdds >= 701 - stats.luck && deepOdds <= 800 + stats.luck)
                {
                    SpawnFish(MasterPooler.current.redSnapper, MasterPooler.current.redSnapperl, "deepSpawn");
                }
                else if (deepOdds >= 1051 + stats.luck && canSpawnYellow)
                {
                    SpawnFish(MasterPooler.current.yellowFin, MasterPooler.current.yellowFinl, "deepSpawn");
                    deepOdds = Random.Range(0, 1051 + stats.luck + stats.luck);
                }
            }
            deepSpawner = false;
        }
    }

    public void RanSpawn()
    {

        // Cap 10. It writes its roll into deepOdds, but rolls fresh on every iteration, so nothing
        // carries over from DeepSpawn's earlier use of that field.
        if (ranSpawner && stats.currentSpawnAmount <= 10)
        {
            for (int i = 0; i < maxSpawnAmount; i++)
            {
                deepOdds = Random.Range(0, 1005 + stats.luck + stats.luck);
                // With luck 0 the range is 0 to 1004: barracouta 0 to 225, blueWare 226 to 300,
                // bronze 301 to 335, demosile 336 to 900, boarFish 901 to 950, johnDori 951 to
                // 999, trumpeter 1000 to 1004.
                if (deepOdds <= 225 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.barracouta, MasterPooler.current.barracoutal, "ranSpawn");
                }
                else if (deepOdds >= 226 - stats.luck && deepOdds <= 300 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.blueWare, MasterPooler.current.blueWarel, "ranSpawn");
                }
                else if (deepOdds >= 301 - stats.luck && deepOdds <= 335 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.bronze, MasterPooler.current.bronzel, "ranSpawn");
                }
                else if (deepOdds >= 336 - stats.luck && deepOdds <= 900 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.demosile, MasterPooler.current.demosilel, "ranSpawn");
                }
                else if (deepOdds >= 901 - stats.luck && deepOdds <= 950 + stats.luck)
                {
                    SpawnFish(MasterPooler.current.boarFish, MasterPooler.current.boarFishl, "ranSpawn");
                }
                else if (deepOdds >= 951 + stats.luck && deepOdds <= 999 + stats.luck + stats.luck)
                {
                    SpawnFish(MasterPooler.current.johnDori, MasterPooler.current.johnDoril, "ranSpawn");
                }
                else if (deepOdds >= 1000 + stats.luck + stats.luck)
                {
                    SpawnFish(MasterPooler.current.trumpeter, MasterPooler.current.trumpeterl, "ranSpawn");
                }
            }
            ranSpawner = false;
        }
    }

    public void UberDeep()
    {
        // Cap 8. The first roll spans 0 to 1003 + 2×luck, while rerolls span 0 to 999 + 2×luck.
        // Rerolls follow smoothDory, mirrorDory, granddaddy, hoki, spottedGrouper and lingfish;
        // cardinal, hapuka, bluenose and orange repeat.
        if (uberDeepSpawn && stats.currentSpawnAmount <= 8)
        {
            uberDeepOdds = Random.Range(0, 1004 + stats.luck + stats.luck);
            for (int i = 0; i < maxSpawnAmount; i++)
            {
                // With luck 0: cardinal 0 to 200, smoothDory 201 to 251, mirrorDory 252 to 300,
                // granddaddy 301 to 380, hoki 381 to 499, spottedGrouper 500 to 699, hapuka 700 to
                // 900, bluenose 901 to 950, lingfish 951 to 999, orange 1000 to 1003.
                if (uberDeepOdds <= 200 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.cardinal, MasterPooler.current.cardinall, "uberSpawn");
                }
                else if (uberDeepOdds >= 201 - stats.luck && uberDeepOdds <= 251 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.smoothDory, MasterPooler.current.smoothDoryl, "uberSpawn");
                    uberDeepOdds = Random.Range(0, 1000 + stats.luck + stats.luck);
                }
                else if (uberDeepOdds >= 251 - stats.luck && uberDeepOdds <= 300 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.mirrorDory, MasterPooler.current.mirrorDoryl, "uberSpawn");
                    uberDeepOdds = Random.Range(0, 1000 + stats.luck + stats.luck);
                }
                else if (uberDeepOdds >= 301 - stats.luck && uberDeepOdds <= 380 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.granddaddy, MasterPooler.current.granddaddyl, "uberSpawn");
                    uberDeepOdds = Random.Range(0, 1000 + stats.luck + stats.luck);
                }
                else if (uberDeepOdds >= 381 - stats.luck && uberDeepOdds <= 499 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.hoki, MasterPooler.current.hokil, "uberSpawn");
                    uberDeepOdds = Random.Range(0, 1000 + stats.luck + stats.luck);
                }
                else if (uberDeepOdds >= 500 - stats.luck && uberDeepOdds <= 699 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.spottedGrouper, MasterPooler.current.spottedGrouperl, "uberSpawn");
                    uberDeepOdds = Random.Range(0, 1000 + stats.luck + stats.luck);
                }
                else if (uberDeepOdds >= 700 - stats.luck && uberDeepOdds <= 900 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.hapuka, MasterPooler.current.hapukal, "uberSpawn");
                }
                else if (uberDeepOdds >= 901 - stats.luck && uberDeepOdds <= 950 + stats.luck)
                {
                    SpawnFish(MasterPooler.current.bluenose, MasterPooler.current.bluenosel, "uberSpawn");
                }
                else if (uberDeepOdds >= 951 + stats.luck && uberDeepOdds <= 999 + stats.luck + stats.luck)
                {
                    SpawnFish(MasterPooler.current.lingfish, MasterPooler.current.lingfishl, "uberSpawn");
                    uberDeepOdds = Random.Range(0, 1000 + stats.luck + stats.luck);
                }
                else if (uberDeepOdds >= 1000 + stats.luck + stats.luck)
                {
                    SpawnFish(MasterPooler.current.orange, MasterPooler.current.orangel, "uberSpawn");
                }
            }
            uberDeepSpawn = false;
        }
    }

    public void DeepRangy()
    {
       

        // Cap 6. It rolls fresh from 0 to 1001 + 2×luck on each iteration.
        if (deepRangySpawn && stats.currentSpawnAmount <= 6)
        {
            for (int i = 0; i < maxSpawnAmount; i++)
            {
                deepRangyOdds = Random.Range(0, 1002 + stats.luck + stats.luck);
                // With luck 0: lemonfish 0 to 304, orca 305 to 319, blueMarlin 320 to 340, bigeye
                // 341 to 360, blueFin 361 to 380, mako 381 to 395, nothing 396 to 599, skip 600 to
                // 800, gemfish 801 to 980, nothing 981 to 999, broadbill 1000 to 1001.
                if (deepRangyOdds <= 304 - stats.luck - stats.luck)
                {
                    SpawnFish(MasterPooler.current.lemonfish, MasterPooler.current.lemonFishl, "rangySpawn");

                }
                else if (deepRangyOdds >= 305 - stats.luck - stats.luck && deepRangyOdds <= 319 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.orca, MasterPooler.current.orcal, "rangySpawn");
                }
                else if (deepRangyOdds >= 320 - stats.luck - stats.luck && deepRangyOdds <= 340 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.blueMarlin, MasterPooler.current.blueMarlinl, "rangySpawn");
                }
                else if (deepRangyOdds >= 341 - stats.luck && deepRangyOdds <= 360 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.bigeye, MasterPooler.current.bigeyel, "rangySpawn");
                }
                else if (deepRangyOdds >= 361 - stats.luck && deepRangyOdds <= 380 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.blueFin, MasterPooler.current.blueFinl, "rangySpawn");
                }
                else if (deepRangyOdds >= 381 - stats.luck && deepRangyOdds <= 395 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.mako, MasterPooler.current.makol, "rangySpawn");
                }
                else if (deepRangyOdds >= 600 - stats.luck && deepRangyOdds <= 800 - stats.luck)
                {
                    SpawnFish(MasterPooler.current.skip, MasterPooler.current.skipl, "rangySpawn");
                }
                else if (deepRangyOdds >= 801 - stats.luck && deepRangyOdds <= 980 + stats.luck)
                {
                    SpawnFish(MasterPooler.current.gemfish, MasterPooler.current.gemfishl, "rangySpawn");
                }
                else if (deepRangyOdds >= 1000 + stats.luck + stats.luck && canSpawnBroadBill)
                {
                    SpawnFish(MasterPooler.current.broadbill, MasterPooler.current.broadbilll, "rangySpawn");
                }


            }
            deepRangySpawn = false;
        }
    }

    public void RareSpawn()
    {

        // Cap 10. The species is picked once per call, and each iteration then passes a separate
        // gate before spawning it.
        if (rareSpawner && stats.currentSpawnAmount <= 10)
        {
            // The deepRangyOdds field is reused as the species roll, from 0 to 999, and is set
            // only once, so every rare fish in a batch is the same species. Rolls below 960 match
            // no species, so 96% of calls spawn nothing.
            deepRangyOdds = Random.Range(0, 1000);
            for (int i = 0; i < maxSpawnAmount; i++)
            {
                // A fresh roll on each iteration, from 0 to 999. At 969 or below, the iteration is
                // skipped and no rare fish spawns.
                rareOdds = Random.Range(0, 1000);
                if (rareOdds <= 969)
                {
                    continue;
                }
                // Bands: sail 960 to 969, common 970 to 980, orca 981 to 985, bottle 986 to 996,
                // hector 997 to 999. Example: a roll of 990 with two iterations past the gate
                // gives two bottle.
                if (deepRangyOdds >= 960 && deepRangyOdds <= 969)
                {
                    SpawnFish(MasterPooler.current.sail, MasterPooler.current.saill, "rareSpawn");

                }
                else if (deepRangyOdds >= 970 && deepRangyOdds <= 980)
                {
                    SpawnFish(MasterPooler.current.common, MasterPooler.current.commonl, "rareSpawn");
                }
                else if (deepRangyOdds >= 981 && deepRangyOdds <= 985)
                {
                    SpawnFish(MasterPooler.current.orca, MasterPooler.current.orcal, "rareSpawn");
                }
                else if (deepRangyOdds >= 986 && deepRangyOdds <= 996)
                {
                    SpawnFish(MasterPooler.current.bottle, MasterPooler.current.bottlel, "rareSpawn");
                }
                else if (deepRangyOdds >= 997 && deepRangyOdds <= 1000)
                {
                    SpawnFish(MasterPooler.current.hector, MasterPooler.current.hectorl, "rareSpawn");
                }
                
            }
            rareSpawner = false;
        }
    }
}
