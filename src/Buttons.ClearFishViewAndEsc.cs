/*
 * Two reset routines on the Buttons component hide sets of menu panels. ClearFishView clears every
 * per-species flag, hides the bag-select button and every species panel, and shows the fish list.
 * Esc runs only on the frame Escape goes down while start is false: it calls every save routine,
 * closes the shop, hides all menu, fish and purchase panels, and then shows mainB. Both methods
 * name the same species GameObjects in hand-kept lists, so a species panel missing from one list
 * stays in whatever state it had when that method runs.
 */
using UnityEngine;

public partial class Buttons : MonoBehaviour
{
    /// <summary>
    /// With no access modifier this is private, so only code in this partial Buttons class can call
    /// it.
    /// </summary>
    void ClearFishView()
    {
        // Each flag is set to false one by one. A flag left out of this list keeps its earlier
        // value after the reset, so any code that reads it would still treat that species as set.
        bSnapper = false;
        bKingFish = false;
        bBoarFish = false;
        bHapuka = false;
        bCray = false;
        bTerakihi = false;
        bJohnDori = false;
        bKahawai = false;
        bBlueMau = false;
        bPinkMaumau = false;
        bRedSnapper = false;
        bParore = false;
        bRedMoki = false;
        bTrevally = false;
        bSilverDrum = false;
        bKoheru = false;
        bPaua = false;
        bScallop = false;
        bMussel = false;
        bPiper = false;
        bButter = false;
        bPorae = false;
        bGurnard = false;
        bMullet = false;
        bBlueCod = false;
        bLeatherJack = false;
        bSquid = false;
        bAngel = false;
        bRass = false;
        bDemosile = false;
        bRockCod = false;
        bBlueMoki = false;
        bGoat = false;
        bReef = false;
        bStrip = false;
        bSkip = false;
        bWahoo = false;
        bMahi = false;
        bSail = false;
        bYellow = false;
        bBronz = false;
        bSun = false;
        bGranddaddy = false;
        bHoki = false;
        bBarracouta = false;
        bStingRay = false;
        bOrangeRoughy = false;
        bBroadbill = false;
        bCardinalFish = false;
        bGemFish = false;
        bBluenose = false;
        bMackerel = false;
        bLingFish = false;
        bRedCod = false;
        bTrumpeter = false;
        bBlueMarlin = false;
        bBluefinTuna = false;
        bBigeye = false;
        bBlackGoat = false;
        bFlounder = false;
        bMirrorDory = false;
        bMako = false;
        bSmoothDory = false;
        bSweep = false;
        bSpottedGrouper = false;
        bLemonfish = false;
        bCommon = false;
        bOrca = false;
        bHector = false;
        bBottle = false;
        bSeal = false;
        bTurtle = false;
        bBlueWare = false;
        bAmber = false;

        // The bag-select button is hidden along with the species panels, so it never stays visible
        // over the fish list.
        bagSelectB.SetActive(false);

        // The list panel is switched on while every species panel below is switched off, so the
        // method ends with the list showing and no species panel open. Other menus, such as
        // options or skills, are not changed here.
        fish.SetActive(true);
        snapper.SetActive(false);
        kingFish.SetActive(false);
        boarFish.SetActive(false);
        hapuka.SetActive(false);
        cray.SetActive(false);
        terakihi.SetActive(false);
        johnDori.SetActive(false);
        kahawai.SetActive(false);
        blueMau.SetActive(false);
        pinkMaumau.SetActive(false);
        redSnapper.SetActive(false);
        parore.SetActive(false);
        redMoki.SetActive(false);
        trevally.SetActive(false);
        silverDrum.SetActive(false);
        koheru.SetActive(false);
        paua.SetActive(false);
        scallop.SetActive(false);
        mussel.SetActive(false);
        piper.SetActive(false);
        butter.SetActive(false);
        porae.SetActive(false);
        gurnard.SetActive(false);
        mullet.SetActive(false);
        blueCod.SetActive(false);
        leatherJack.SetActive(false);
        squid.SetActive(false);
        angel.SetActive(false);
        rass.SetActive(false);
        demosile.SetActive(false);
        rockCod.SetActive(false);
        blueMoki.SetActive(false);
        goat.SetActive(false);
        reef.SetActive(false);
        mahi.SetActive(false);
        yellowFin.SetActive(false);
        strip.SetActive(false);
        wahoo.SetActive(false);
        skip.SetActive(false);
        sail.SetActive(false);
        bronz.SetActive(false);
        sun.SetActive(false);
        granddaddy.SetActive(false);
        hoki.SetActive(false);
        barracouta.SetActive(false);
        stingRay.SetActive(false);
        orangeRoughy.SetActive(false);
        broadbill.SetActive(false);
        cardinalFish.SetActive(false);
        gemFish.SetActive(false);
        bluenose.SetActive(false);
        mackerel.SetActive(false);
        lingFish.SetActive(false);
        redCod.SetActive(false);
        trumpeter.SetActive(false);
        blueMarlin.SetActive(false);
        bluefinTuna.SetActive(false);
        bigeye.SetActive(false);
        blackGoat.SetActive(false);
        flounder.SetActive(false);
        mirrorDory.SetActive(false);
        mako.SetActive(false);
        smoothDory.SetActive(false);
        sweep.SetActive(false);
        spottedGrouper.SetActive(false);
        lemonfish.SetActive(false);
        common.SetActive(false);
        orca.SetActive(false);
        bottle.SetActive(false);
        seal.SetActive(false);
        turtle.SetActive(false);
        blueWare.SetActive(false);
        // Hector is hidden near the end rather than next to orca. Each SetActive call works on its
        // own, so the order of these lines does not change the result.
        hector.SetActive(false);
        amber.SetActive(false);
    }
    /// <summary>
    /// Input.GetKeyDown is true only during the frame the key is first pressed. This method has to
    /// be called every frame, for example from an Update loop, or a press can be missed.
    /// </summary>
    public void Esc() {
        // While start is true, Escape is ignored entirely: nothing is saved and no panel changes.
        if (Input.GetKeyDown(KeyCode.Escape) && !start) {
            // The saves run one after another before any panel changes. If one of them throws, the
            // saves after it, the shop exit and the panel changes below are all skipped for this
            // press.
            stats.SaveGame();
            coinTotal.SaveCoin();
            allSkills.SaveSkills();
            sf.SaveFins(); 
            sg.SaveGlove();
            sb.SaveBoot();
            sm.SaveMask();
            sgu.SaveGuns();
            sws.SaveWet();
            sbel.SaveBelt();
            sbun.SaveBungie();
            sboi.SaveBuoy();
            eq.SaveEquip();
            playerCon.SavePlayer();
            air.SaveAir();
            // The shop is exited after every save call has run and before the menus are hidden.
            shop.Exit();
            options.SetActive(false);
            howToPlay.SetActive(false);
            skills.SetActive(false);
            respawnMen.SetActive(false);
            // This path hides the fish list and bag-select button, which ClearFishView would show
            // and hide. Escape therefore leaves neither the list nor any species panel open.
            fish.SetActive(false);
            bagSelectB.SetActive(false);
            character.SetActive(false);
            // The species panels are hidden again here. Unlike ClearFishView, the species flags
            // are not reset, so they keep their values after Escape.
            snapper.SetActive(false);
            kingFish.SetActive(false);
            boarFish.SetActive(false);
            hapuka.SetActive(false);
            cray.SetActive(false);
            terakihi.SetActive(false);
            johnDori.SetActive(false);
            kahawai.SetActive(false);
            blueMau.SetActive(false);
            pinkMaumau.SetActive(false);
            redSnapper.SetActive(false);
            parore.SetActive(false);
            redMoki.SetActive(false);
            trevally.SetActive(false);
            silverDrum.SetActive(false);
            koheru.SetActive(false);
            paua.SetActive(false);
            scallop.SetActive(false);
            mussel.SetActive(false);
            piper.SetActive(false);
            butter.SetActive(false);
            porae.SetActive(false);
            gurnard.SetActive(false);
            mullet.SetActive(false);
            blueCod.SetActive(false);
            leatherJack.SetActive(false);
            squid.SetActive(false);
            angel.SetActive(false);
            rass.SetActive(false);
            demosile.SetActive(false);
            rockCod.SetActive(false);
            blueMoki.SetActive(false);
            goat.SetActive(false);
            reef.SetActive(false);
            mahi.SetActive(false);
            yellowFin.SetActive(false);
            strip.SetActive(false);
            wahoo.SetActive(false);
            skip.SetActive(false);
            sail.SetActive(false);
            bronz.SetActive(false);
            sun.SetActive(false);
            granddaddy.SetActive(false);
            hoki.SetActive(false);
            barracouta.SetActive(false);
            stingRay.SetActive(false);
            orangeRoughy.SetActive(false);
            broadbill.SetActive(false);
            cardinalFish.SetActive(false);
            gemFish.SetActive(false);
            bluenose.SetActive(false);
            mackerel.SetActive(false);
            lingFish.SetActive(false);
            redCod.SetActive(false);
            trumpeter.SetActive(false);
            blueMarlin.SetActive(false);
            bluefinTuna.SetActive(false);
            bigeye.SetActive(false);
            blackGoat.SetActive(false);
            flounder.SetActive(false);
            mirrorDory.SetActive(false);
            mako.SetActive(false);
            smoothDory.SetActive(false);
            sweep.SetActive(false);
            spottedGrouper.SetActive(false);
            lemonfish.SetActive(false);
            common.SetActive(false);
            orca.SetActive(false);
            bottle.SetActive(false);
            seal.SetActive(false);
            turtle.SetActive(false);
            blueWare.SetActive(false);
            hector.SetActive(false);
            amber.SetActive(false);
            // comps, comps2 and iap are hidden only on this path; ClearFishView leaves them as
            // they are.
            comps.SetActive(false);
            comps2.SetActive(false);
            iap.SetActive(false);

            // mainB is switched on last, so it is the only panel this method leaves active.
            mainB.SetActive(true);
        }
    }
}
