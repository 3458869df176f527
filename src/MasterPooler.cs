/*
 * Keeps one object pool for each creature prefab. Each prefab field is paired with a list, and
 * Start fills each list with a fixed number of inactive clones. Other code reaches the pooler
 * through the static current set in Awake. Callers pass a prefab and its list to GetPooledObject
 * to get a free instance, which they then activate themselves. Start also resets the spawn counter
 * on the Stats component of the "UI Root" object, and keeps the screen awake and the app running
 * in the background.
 */
using System.Collections.Generic;
using UnityEngine;

public class MasterPooler : MonoBehaviour
{
    /// <summary>
    /// When true, a pool with no free instance grows by one new clone on demand instead of
    /// GetPooledObject returning null.
    /// </summary>
    public bool willGrow = true;
    public GameObject snapper, kingFish, boarFish, terakihi, johnDori, kahawai, blueMau, pinkMaumau, redSnapper, parore, redMoki, trevally, silverDrum, koheru, piper, butter,
        porae, gurnard, mullet, blueCod, leatherJack, squid, angel, rass, demosile, rockCod, blueMoki, goat, reef, mahi, yellowFin, strip, wahoo, skip,sail, hapuka, bronze, sun, hoki,
        sting, granddaddy, barracouta, orange, redcod, broadbill, cardinal, trumpeter, mackerel, bluenose, gemfish, lingfish, blueMarlin, blueFin, bigeye, blackSpotted, flounder, mirrorDory,
        mako, smoothDory, sweep, spottedGrouper, lemonfish, orca, hector, common, bottle, turtle, seal, blueWare;
    /// <summary>
    /// Each list is the pool for one prefab above. The pairing is set only by the FishListGenerate
    /// calls in Start and the arguments callers pass. Adding a species therefore needs a prefab
    /// field, a list and a call here.
    /// </summary>
    public List<GameObject> snapperl, kingFishl, boarFishl, johnDoril, kahawail, blueMMl, terakihil, pinkMMl, redSnapperl, parorel, redMokil, trevl, silverDrummerl, koherul, piperl, butterl,porael, gurnardl, mulletl, blueCodl, leatherl, squidl,
        angell, rassl, demosilel, rockCodl, blueMokil, goatl, reefl, stripl, skipl, saill, mahil,
        yellowFinl, wahool, hapukal, bronzel, sunl,
        hokil, stingl, granddaddyl, barracoutal, orangel, redcodl, broadbilll, cardinall, trumpeterl, mackerell, bluenosel, gemfishl,blueMarlinl,
        blueFinl, bigeyel, blackSpottedl, flounderl, mirrorDoryl, makol, smoothDoryl, sweepl, spottedGrouperl, lemonFishl, lingfishl,orcal, hectorl, commonl, bottlel, turtlel, seall, blueWarel;
    /// <summary>
    /// Set in Awake so it is ready before any Start runs. If several poolers exist, the last one to
    /// wake replaces the others.
    /// </summary>
    public static MasterPooler current;
    public Stats stats;

    void Awake()
    {
        current = this;
    }
    void Start()
    {
        // The third argument is how many clones are made up front. For example, 4 for snapper
        // means four inactive snappers are ready before the pool ever needs to grow.
        FishListGenerate(snapper, snapperl, 4);
        FishListGenerate(kingFish, kingFishl, 5);
        FishListGenerate(boarFish, boarFishl, 1);
        FishListGenerate(johnDori, johnDoril, 1);
        FishListGenerate(blueMau, blueMMl, 2);
        FishListGenerate(terakihi, terakihil, 4);
        FishListGenerate(pinkMaumau, pinkMMl, 3);
        FishListGenerate(redSnapper, redSnapperl, 1);
        FishListGenerate(parore, parorel, 5);
        FishListGenerate(redMoki, redMokil, 4);
        FishListGenerate(trevally, trevl, 3);
        FishListGenerate(silverDrum, silverDrummerl, 1);
        FishListGenerate(koheru, koherul, 3);
        FishListGenerate(piper, piperl, 3);
        FishListGenerate(butter, butterl, 3);
        FishListGenerate(porae, porael, 2);
        FishListGenerate(gurnard, gurnardl, 2);
        FishListGenerate(mullet, mulletl, 5);
        FishListGenerate(blueCod, blueCodl, 3);
        FishListGenerate(leatherJack, leatherl, 3);
        FishListGenerate(squid, squidl, 1);
        FishListGenerate(angel, angell, 1);
        FishListGenerate(rass, rassl, 1);
        FishListGenerate(demosile, demosilel, 2);
        FishListGenerate(rockCod, rockCodl, 2);
        FishListGenerate(blueMoki, blueMokil, 2);
        FishListGenerate(goat, goatl, 5);
        FishListGenerate(reef, reefl, 3);
        FishListGenerate(strip, stripl, 1);
        FishListGenerate(skip, skipl, 1);
        FishListGenerate(sail, saill, 1);
        FishListGenerate(mahi, mahil, 1);
        FishListGenerate(yellowFin, yellowFinl, 1);
        FishListGenerate(wahoo, wahool, 1);
        FishListGenerate(bronze, bronzel, 1);
        FishListGenerate(sun, sunl, 1);
        FishListGenerate(orange, orangel, 1);
        FishListGenerate(granddaddy, granddaddyl, 1);
        FishListGenerate(barracouta, barracoutal, 2);
        FishListGenerate(hoki, hokil, 2);
        FishListGenerate(sting, stingl, 1);
        FishListGenerate(lingfish, lingfishl, 1);
        FishListGenerate(redcod, redcodl, 1);
        FishListGenerate(broadbill, broadbilll, 1);
        FishListGenerate(trumpeter, trumpeterl, 1);
        FishListGenerate(mackerel, mackerell, 3);
        FishListGenerate(bluenose, bluenosel, 1);
        FishListGenerate(gemfish, gemfishl, 1);
        FishListGenerate(cardinal, cardinall, 1);
        FishListGenerate(blueMarlin, blueMarlinl, 1);
        FishListGenerate(blueFin, blueFinl, 1);
        FishListGenerate(bigeye, bigeyel, 1);
        FishListGenerate(blackSpotted, blackSpottedl, 1);
        FishListGenerate(flounder, flounderl, 1);
        FishListGenerate(mirrorDory, mirrorDoryl, 1);
        FishListGenerate(mako, makol, 1);
        FishListGenerate(smoothDory, smoothDoryl, 1);
        FishListGenerate(sweep, sweepl, 1);
        FishListGenerate(spottedGrouper, spottedGrouperl, 1);
        FishListGenerate(lemonfish, lemonFishl, 1);
        FishListGenerate(orca, orcal, 1);
        FishListGenerate(hector, hectorl, 1);
        FishListGenerate(bottle, bottlel, 1);
        FishListGenerate(turtle, turtlel, 1);
        FishListGenerate(common, commonl, 1);
        FishListGenerate(seal, seall, 1);
        FishListGenerate(blueWare, blueWarel, 1);

        // Found by name, so a missing "UI Root" object or a missing Stats component on it throws
        // here, and the screen and background settings below are then skipped.
        stats = GameObject.Find("UI Root").gameObject.GetComponent<Stats>();
        stats.currentSpawnAmount = 0;
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        Application.runInBackground = true; 
    }

    /// <summary>
    /// Clones fishType amount times and deactivates each clone before adding it, so every clone
    /// counts as free for GetPooledObject. An amount of zero or less adds nothing.
    /// </summary>
    public void FishListGenerate(GameObject fishType, List<GameObject> fishList, int amount)
    {
        for (int i = 0; i < amount; i++)
        {
            GameObject obj = Instantiate(fishType);
            obj.SetActive(false);
            fishList.Add(obj);
        }
    }
    /// <summary>
    /// Scans the list in order and returns the first instance that is not active in the hierarchy.
    /// If every instance is in use and willGrow is set, it adds a fresh clone and returns it.
    /// Unlike the clones from FishListGenerate, that clone is not deactivated, so it keeps the
    /// prefab's active state. If willGrow is off, it returns null.
    /// </summary>
    public GameObject GetPooledObject(GameObject fishType, List<GameObject> fishList)
    {
        for (int i = 0; i < fishList.Count; i++)
        {
            // An instance whose own flag is on but whose parent is inactive also counts as free
            // here.
            if (!fishList[i].activeInHierarchy)
            {
                return fishList[i];
            }
        }
        if (willGrow)
        {
            GameObject obj = Instantiate(fishType);
            fishList.Add(obj);
            return obj;
        }
        return null;
    }
}
