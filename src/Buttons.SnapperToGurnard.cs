/*
 * Event handlers on a Buttons component that switch which bag panel is visible and fill a shared
 * catch-detail view for one species at a time. Each Bag handler hides indices 0 to 18 of bag123,
 * shows exactly one of them, then plays the click sound. Each species handler resets order to 0
 * and does nothing when that species' count in totals is not above zero. Otherwise it calls
 * ClearFishView, raises that species' flag, enables, scales and tints its sprite from the first
 * stored record, and writes the values through the shared wc and text arrays into the rank, count,
 * weight, coin, nameF and desc labels. Fish1 to Fish5 set order to a fixed index before handing
 * control to NextFish.
 */
using UnityEngine;
using UnityEngine.Purchasing;

public partial class Buttons : MonoBehaviour
{
    #region SetActives Bag15-19
    /// <summary>
    /// Shows bag123[14] and hides indices 0 to 13 and 15 to 18, so after the call exactly one of
    /// the first 19 panels is active, whatever was visible before. bag123 must hold at least 19
    /// entries, or indexing past its end throws before click.Play runs. Entries past index 18, if
    /// any, are left as they were.
    /// </summary>
    public void Bag15()
    {
        bag123[0].SetActive(false);
        bag123[1].SetActive(false);
        bag123[2].SetActive(false);
        bag123[3].SetActive(false);
        bag123[4].SetActive(false);
        bag123[5].SetActive(false);
        bag123[6].SetActive(false);
        bag123[7].SetActive(false);
        bag123[8].SetActive(false);
        bag123[9].SetActive(false);
        bag123[10].SetActive(false);
        bag123[11].SetActive(false);
        bag123[12].SetActive(false);
        bag123[13].SetActive(false);

        // The one slot switched on here is index 14, the fifteenth panel, which lines up with the
        // method name Bag15.
        bag123[14].SetActive(true);
        bag123[15].SetActive(false);
        bag123[16].SetActive(false);
        bag123[17].SetActive(false);
        bag123[18].SetActive(false);
        // The click plays only after every SetActive call has gone through, so a missing slot
        // means no sound as well as no panel change.
        click.Play();
    }

    /// <summary>
    /// Same hide-all-then-show-one pattern as Bag15, with index 15 as the only slot left active.
    /// </summary>
    public void Bag16()
    {
        bag123[0].SetActive(false);
        bag123[1].SetActive(false);
        bag123[2].SetActive(false);
        bag123[3].SetActive(false);
        bag123[4].SetActive(false);
        bag123[5].SetActive(false);
        bag123[6].SetActive(false);
        bag123[7].SetActive(false);
        bag123[8].SetActive(false);
        bag123[9].SetActive(false);
        bag123[10].SetActive(false);
        bag123[11].SetActive(false);
        bag123[12].SetActive(false);
        bag123[13].SetActive(false);

        bag123[14].SetActive(false);
        bag123[15].SetActive(true);
        bag123[16].SetActive(false);
        bag123[17].SetActive(false);
        bag123[18].SetActive(false);
        click.Play();
    }

    /// <summary>
    /// Same pattern again, with index 16 as the visible slot; indices 14, 15, 17 and 18 are
    /// switched off explicitly so switching between these bags never leaves two shown.
    /// </summary>
    public void Bag17()
    {
        bag123[0].SetActive(false);
        bag123[1].SetActive(false);
        bag123[2].SetActive(false);
        bag123[3].SetActive(false);
        bag123[4].SetActive(false);
        bag123[5].SetActive(false);
        bag123[6].SetActive(false);
        bag123[7].SetActive(false);
        bag123[8].SetActive(false);
        bag123[9].SetActive(false);
        bag123[10].SetActive(false);
        bag123[11].SetActive(false);
        bag123[12].SetActive(false);
        bag123[13].SetActive(false);

        bag123[14].SetActive(false);
        bag123[15].SetActive(false);
        bag123[16].SetActive(true);
        bag123[17].SetActive(false);
        bag123[18].SetActive(false);
        click.Play();
    }

    /// <summary>
    /// Same pattern, keeping index 17 active and all other slots from 0 to 18 hidden.
    /// </summary>
    public void Bag18()
    {
        bag123[0].SetActive(false);
        bag123[1].SetActive(false);
        bag123[2].SetActive(false);
        bag123[3].SetActive(false);
        bag123[4].SetActive(false);
        bag123[5].SetActive(false);
        bag123[6].SetActive(false);
        bag123[7].SetActive(false);
        bag123[8].SetActive(false);
        bag123[9].SetActive(false);
        bag123[10].SetActive(false);
        bag123[11].SetActive(false);
        bag123[12].SetActive(false);
        bag123[13].SetActive(false);

        bag123[14].SetActive(false);
        bag123[15].SetActive(false);
        bag123[16].SetActive(false);
        bag123[17].SetActive(true);
        bag123[18].SetActive(false);
        click.Play();
    }

    /// <summary>
    /// Last of the group: index 18 is the highest slot touched by any Bag handler, so this method
    /// is the one that needs bag123 to hold its full 19 entries.
    /// </summary>
    public void Bag19()
    {
        bag123[0].SetActive(false);
        bag123[1].SetActive(false);
        bag123[2].SetActive(false);
        bag123[3].SetActive(false);
        bag123[4].SetActive(false);
        bag123[5].SetActive(false);
        bag123[6].SetActive(false);
        bag123[7].SetActive(false);
        bag123[8].SetActive(false);
        bag123[9].SetActive(false);
        bag123[10].SetActive(false);
        bag123[11].SetActive(false);
        bag123[12].SetActive(false);
        bag123[13].SetActive(false);

        bag123[14].SetActive(false);
        bag123[15].SetActive(false);
        bag123[16].SetActive(false);
        bag123[17].SetActive(false);
        bag123[18].SetActive(true);
        click.Play();
    }
    #endregion

    /// <summary>
    /// Plays the click, then activates the character object and writes a fixed debug message.
    /// Nothing in these handlers deactivates character again, so repeated calls leave it on and
    /// only repeat the sound and the log line.
    /// </summary>
    public void LevelUp()
    {
        click.Play();
        character.SetActive(true);
        Debug.Log("Char");
    }

    #region Fish1-5
    /// <summary>
    /// Fish1 to Fish5 each write a zero-based index, 0 to 4, into the shared order field and then
    /// call NextFish, so order is already set when NextFish starts. Fish3, for example, leaves
    /// order at 2.
    /// </summary>
    public void Fish1()
    {
        click.Play();
        // Zero-based, like the species handlers, where order 0 is shown to the player as rank "#1"
        // through the 1 + order formula.
        order = 0;
        NextFish();
    }

    /// <summary>
    /// Stores index 1, the second place, before calling NextFish.
    /// </summary>
    public void Fish2()
    {
        click.Play();
        order = 1;
        NextFish();
    }

    /// <summary>
    /// Stores index 2, the third place.
    /// </summary>
    public void Fish3()
    {
        click.Play();
        order = 2;
        NextFish();
    }

    /// <summary>
    /// Stores index 3, the fourth place.
    /// </summary>
    public void Fish4()
    {
        click.Play();
        order = 3;
        NextFish();
    }

    public void Fish5()
    {
        click.Play();
        // Index 4 is the highest value any of these buttons sets, the fifth place, matching the
        // five places named in the "Top 5 - " title.
        order = 4;
        NextFish();
    }
    #endregion

    #region Snap
    /// <summary>
    /// Shows the top snapper record in the detail view. Because order is set to 0 first, the check
    /// below comes down to countSnap being at least 1. With a zero or negative count the method
    /// returns without any effect, not even the click.
    /// </summary>
    public void Snap()
    {
        // Any index left in order by Fish1 to Fish5 is overwritten here, so this handler always
        // starts from the first record.
        order = 0;

        // The guard trusts countSnap rather than the list's own length, so totals.snapper must
        // have an entry at index 0 whenever countSnap is positive, or the reads below throw.
        if (order < totals.countSnap)
        {
            click.Play();
            // ClearFishView runs before this species' flag and sprite are switched on. Keep that order
            // when editing so it runs before the new panel's state is set.
            ClearFishView();
            bSnapper = true;

            snapper.SetActive(true);
            // Scale grows with the square root of weight, so the sprite's area tracks weight:
            // weight 4 gives 2 * sizer, weight 9 gives 3 * sizer. A negative weight makes
            // Mathf.Sqrt return NaN, which then goes into the scale.
            float x = Mathf.Sqrt(totals.snapper[order].weight) * sizer;
            // Only x and y use the computed factor. z is copied from this Buttons object's own
            // localScale, not from the sprite's.
            snapper.transform.localScale = new Vector3(x, x, this.transform.localScale.z);
            // The record's color field is used as an index into the c array, so it must fall
            // within c's bounds or this line throws after the sprite has already been shown.
            snapper.GetComponent<UISprite>().color = c[totals.snapper[order].color];
            // wc and text are shared scratch arrays that every species handler overwrites. wc
            // needs at least two slots, weight then cash, and text at least five.
            wc[0] = totals.snapper[order].weight;
            wc[1] = totals.snapper[order].cash;
            // F2 formats with exactly two decimals, for example 3.456 becomes "3.46" and 12
            // becomes "12.00". The decimal separator follows the current culture.
            text[0] = wc[0].ToString("F2");
            text[1] = wc[1].ToString("F2");
            // The title always starts with "Top 5 - " followed by the record's name. A null name
            // gives the prefix alone, because C# string concatenation treats null as empty.
            text[2] = "Top 5 - " + ("" + totals.snapper[order].name);
            text[3] = totals.countSnap.ToString();
            // With order fixed at 0 this yields "1", so rank always reads "#1"; adding 1 turns the
            // zero-based index into a one-based place.
            text[4] = (1 + order).ToString();
            rank.text = "#" + text[4];
            // count shows the countSnap value stored in text[3], not the position of the record.
            count.text = text[3];
            // Each label reads back the text slot filled above, so the slot numbers must stay in
            // step: 0 weight, 1 cash, 2 title, 3 count, 4 rank. This species uses kg as its unit.
            weight.text = "Weight: " + text[0] + "kg";
            coin.text = "Sold: $" + text[1];
            nameF.text = text[2];
            // The description is a fixed string per species and does not depend on which record is
            // shown.
            desc.text = "Found at all depths Snapper are a very timid fish and spook easily. Smashing open kina will lure them in, or they can be found resting behind ledges.";
        }
    }
    #endregion

    #region King
    /// <summary>
    /// Same flow as Snap for kingfish: order is reset to 0, countKing must be at least 1, then the
    /// view is cleared, bKingFish is raised and kingFish[0] supplies scale, tint and label values.
    /// With no stored kingfish nothing changes and no click plays.
    /// </summary>
    public void King()
    {

        order = 0;

        if (order < totals.countKing)
        {
            click.Play();
            // As in Snap, the clear comes before this species' flag and sprite are set.
            ClearFishView();
            bKingFish = true;
            kingFish.SetActive(true);
            // Example: a weight of 16 gives a scale of 4 * sizer on x and y.
            float x = Mathf.Sqrt(totals.kingFish[order].weight) * sizer;
            kingFish.transform.localScale = new Vector3(x, x, this.transform.localScale.z);
            kingFish.GetComponent<UISprite>().color = c[totals.kingFish[order].color];
            wc[0] = totals.kingFish[order].weight;
            wc[1] = totals.kingFish[order].cash;
            text[0] = wc[0].ToString("F2");
            text[1] = wc[1].ToString("F2");
            text[2] = "Top 5 - " + ("" + totals.kingFish[order].name);
            text[3] = totals.countKing.ToString();
            text[4] = (1 + order).ToString();
            rank.text = "#" + text[4];
            count.text = text[3];
            weight.text = "Weight: " + text[0] + "kg";
            coin.text = "Sold: $" + text[1];
            nameF.text = text[2];
            desc.text = "Roaming ocean predator, usually found near rocky outcrops in large numbers. Very fast fish and often curious in nature.";
        }
    }
    #endregion

    #region Boar
    /// <summary>
    /// Boarfish version of the same flow, guarded by countBoar and reading boarFish[0]; it sets
    /// bBoarFish and shows the boarFish sprite.
    /// </summary>
    public void Boar()
    {
        order = 0;

        if (order < totals.countBoar)
        {
            click.Play();
            ClearFishView();
            bBoarFish = true;

            boarFish.SetActive(true);
            float x = Mathf.Sqrt(totals.boarFish[order].weight) * sizer;
            boarFish.transform.localScale = new Vector3(x, x, this.transform.localScale.z);
            // Tint index comes from boarFish[0].color and must be a valid index into c.
            boarFish.GetComponent<UISprite>().color = c[totals.boarFish[order].color];
            wc[0] = totals.boarFish[order].weight;
            wc[1] = totals.boarFish[order].cash;
            text[0] = wc[0].ToString("F2");
            text[1] = wc[1].ToString("F2");
            text[2] = "Top 5 - " + ("" + totals.boarFish[order].name);
            text[3] = totals.countBoar.ToString();
            text[4] = (1 + order).ToString();
            rank.text = "#" + text[4];
            count.text = text[3];
            weight.text = "Weight: " + text[0] + "kg";
            coin.text = "Sold: $" + text[1];
            nameF.text = text[2];
            desc.text = "Giant Boarfish are a mysterious creature often found in pairs. Found along weed lines and sandy areas, Boarfish are a prize spearing species in New Zealand.";
        }
    }
    #endregion

    #region Hapuka
    /// <summary>
    /// Hapuka version, guarded by countHapuka and reading hapuka[0]; it sets bHapuka and enables
    /// the hapuka sprite.
    /// </summary>
    public void Hapuka()
    {
        order = 0;

        if (order < totals.countHapuka)
        {
            click.Play();
            ClearFishView();
            bHapuka = true;

            hapuka.SetActive(true);
            // A weight of 25 gives 5 * sizer, so a catch four times heavier than a weight of 6.25
            // is drawn only twice as wide.
            float x = Mathf.Sqrt(totals.hapuka[order].weight) * sizer;
            hapuka.transform.localScale = new Vector3(x, x, this.transform.localScale.z);
            hapuka.GetComponent<UISprite>().color = c[totals.hapuka[order].color];
            wc[0] = totals.hapuka[order].weight;
            wc[1] = totals.hapuka[order].cash;
            text[0] = wc[0].ToString("F2");
            text[1] = wc[1].ToString("F2");
            text[2] = "Top 5 - " + ("" + totals.hapuka[order].name);
            text[3] = totals.countHapuka.ToString();
            text[4] = (1 + order).ToString();
            rank.text = "#" + text[4];
            count.text = text[3];
            weight.text = "Weight: " + text[0] + "kg";
            coin.text = "Sold: $" + text[1];
            nameF.text = text[2];
            desc.text = "An impressive site with its huge goggly eyes, the Hapuka is a large bass type fish found lurking in deep water, very good eating and well worth shooting if you can dive deep enough.";
        }
    }
    #endregion

    #region Cray
    /// <summary>
    /// Crayfish version, guarded by countCray and reading cray[0]; it sets bCray and enables the
    /// cray sprite.
    /// </summary>
    public void Cray()
    {
        order = 0;

        if (order < totals.countCray)
        {
            click.Play();
            ClearFishView();
            bCray = true;

            cray.SetActive(true);
            // Scale is still the square root of the record's weight field, even though the label
            // below prints that value with a cm suffix.
            float x = Mathf.Sqrt(totals.cray[order].weight) * sizer;
            cray.transform.localScale = new Vector3(x, x, this.transform.localScale.z);
            cray.GetComponent<UISprite>().color = c[totals.cray[order].color];
            wc[0] = totals.cray[order].weight;
            wc[1] = totals.cray[order].cash;
            text[0] = wc[0].ToString("F2");
            text[1] = wc[1].ToString("F2");
            text[2] = "Top 5 - " + ("" + totals.cray[order].name);
            text[3] = totals.countCray.ToString();
            text[4] = (1 + order).ToString();
            rank.text = "#" + text[4];
            count.text = text[3];
            // The value shown comes from the weight field and is printed under the "Weight:" label
            // with "cm" as the unit.
            weight.text = "Weight: " + text[0] + "cm";
            coin.text = "Sold: $" + text[1];
            nameF.text = text[2];
            desc.text = "A total delicacy, its shell is very spikey but don't let this detour you they are worth grabbing, and fetch a good price too.";
        }
    }
    #endregion

    #region Tera
    /// <summary>
    /// Terakihi version. The guard reads countTerekihi while the data comes from the terakihi list;
    /// these two must stay paired when editing, since a positive count with an empty list makes the
    /// index read below throw.
    /// </summary>
    public void Tera()
    {
        order = 0;

        if (order < totals.countTerekihi)
        {
            click.Play();
            ClearFishView();
            // bTerakihi is the flag raised for this species after the clear.
            bTerakihi = true;

            terakihi.SetActive(true);
            float x = Mathf.Sqrt(totals.terakihi[order].weight) * sizer;
            terakihi.transform.localScale = new Vector3(x, x, this.transform.localScale.z);
            terakihi.GetComponent<UISprite>().color = c[totals.terakihi[order].color];
            wc[0] = totals.terakihi[order].weight;
            wc[1] = totals.terakihi[order].cash;
            text[0] = wc[0].ToString("F2");
            text[1] = wc[1].ToString("F2");
            text[2] = "Top 5 - " + ("" + totals.terakihi[order].name);
            text[3] = totals.countTerekihi.ToString();
            text[4] = (1 + order).ToString();
            rank.text = "#" + text[4];
            count.text = text[3];
            weight.text = "Weight: " + text[0] + "kg";
            coin.text = "Sold: $" + text[1];
            nameF.text = text[2];
            desc.text = "A relative of the Porae, abundant below depths of 100 feet. Often found in your local fish n chip shop in New Zealand.";
        }
    }
    #endregion

    #region Johnny      
    /// <summary>
    /// John Dori version, guarded by countJohn and reading johnDori[0]; it sets bJohnDori and
    /// enables the johnDori sprite.
    /// </summary>
    public void John()
    {
        order = 0;

        if (order < totals.countJohn)
        {
            click.Play();
            ClearFishView();
            bJohnDori = true;

            johnDori.SetActive(true);
            float x = Mathf.Sqrt(totals.johnDori[order].weight) * sizer;
            johnDori.transform.localScale = new Vector3(x, x, this.transform.localScale.z);
            // Tint index is johnDori[0].color, looked up in c.
            johnDori.GetComponent<UISprite>().color = c[totals.johnDori[order].color];
            wc[0] = totals.johnDori[order].weight;
            wc[1] = totals.johnDori[order].cash;
            text[0] = wc[0].ToString("F2");
            text[1] = wc[1].ToString("F2");
            text[2] = "Top 5 - " + ("" + totals.johnDori[order].name);
            text[3] = totals.countJohn.ToString();
            text[4] = (1 + order).ToString();
            rank.text = "#" + text[4];
            count.text = text[3];
            weight.text = "Weight: " + text[0] + "kg";
            coin.text = "Sold: $" + text[1];
            nameF.text = text[2];
            desc.text = "Paper thin with a large mouth these fish are a strange predator, usually easy to shoot once spotted. Good eating and medium value.";
        }
    }
    #endregion

    #region Kaha
    /// <summary>
    /// Kahawai version, guarded by countKahawai and reading kahawai[0]; it sets bKahawai and
    /// enables the kahawai sprite.
    /// </summary>
    public void Kaha()
    {
        order = 0;

        if (order < totals.countKahawai)
        {
            click.Play();
            ClearFishView();
            bKahawai = true;

            kahawai.SetActive(true);
            // A weight of 1 gives exactly sizer, the baseline scale; weights below 1 shrink the
            // sprite below it.
            float x = Mathf.Sqrt(totals.kahawai[order].weight) * sizer;
            kahawai.transform.localScale = new Vector3(x, x, this.transform.localScale.z);
            kahawai.GetComponent<UISprite>().color = c[totals.kahawai[order].color];
            wc[0] = totals.kahawai[order].weight;
            wc[1] = totals.kahawai[order].cash;
            text[0] = wc[0].ToString("F2");
            text[1] = wc[1].ToString("F2");
            text[2] = "Top 5 - " + ("" + totals.kahawai[order].name);
            text[3] = totals.countKahawai.ToString();
            text[4] = (1 + order).ToString();
            rank.text = "#" + text[4];
            count.text = text[3];
            weight.text = "Weight: " + text[0] + "kg";
            coin.text = "Sold: $" + text[1];
            nameF.text = text[2];
            desc.text = "The most common open ocean predator. Kahawai are found almost everywhere and are curious, they will often return to check a diver out.";
        }
    }
    #endregion

    #region Blue
    /// <summary>
    /// Blue maomao version. Data comes from the blueMM list while the sprite is blueMau and the
    /// guard is countBlue, so renaming one of them means updating all three together.
    /// </summary>
    public void Blue()
    {
        order = 0;

        if (order < totals.countBlue)
        {
            click.Play();
            ClearFishView();
            bBlueMau = true;

            blueMau.SetActive(true);
            float x = Mathf.Sqrt(totals.blueMM[order].weight) * sizer;
            blueMau.transform.localScale = new Vector3(x, x, this.transform.localScale.z);
            blueMau.GetComponent<UISprite>().color = c[totals.blueMM[order].color];
            wc[0] = totals.blueMM[order].weight;
            wc[1] = totals.blueMM[order].cash;
            text[0] = wc[0].ToString("F2");
            text[1] = wc[1].ToString("F2");
            text[2] = "Top 5 - " + ("" + totals.blueMM[order].name);
            text[3] = totals.countBlue.ToString();
            text[4] = (1 + order).ToString();
            rank.text = "#" + text[4];
            count.text = text[3];
            weight.text = "Weight: " + text[0] + "kg";
            coin.text = "Sold: $" + text[1];
            nameF.text = text[2];
            desc.text = "Small fish that are often spotted near rocky terrain, you would only shoot as a last resort, they have little to no real value.";
        }
    }
    #endregion

    #region Pink
    /// <summary>
    /// Pink maomao version, guarded by countPink, reading pinkMM[0] and enabling the pinkMaumau
    /// sprite with bPinkMaumau raised.
    /// </summary>
    public void Pink()
    {
        order = 0;

        if (order < totals.countPink)
        {
            click.Play();
            ClearFishView();
            bPinkMaumau = true;

            pinkMaumau.SetActive(true);
            float x = Mathf.Sqrt(totals.pinkMM[order].weight) * sizer;
            pinkMaumau.transform.localScale = new Vector3(x, x, this.transform.localScale.z);
            pinkMaumau.GetComponent<UISprite>().color = c[totals.pinkMM[order].color];
            wc[0] = totals.pinkMM[order].weight;
            wc[1] = totals.pinkMM[order].cash;
            text[0] = wc[0].ToString("F2");
            text[1] = wc[1].ToString("F2");
            text[2] = "Top 5 - " + ("" + totals.pinkMM[order].name);
            text[3] = totals.countPink.ToString();
            text[4] = (1 + order).ToString();
            rank.text = "#" + text[4];
            count.text = text[3];
            weight.text = "Weight: " + text[0] + "kg";
            coin.text = "Sold: $" + text[1];
            nameF.text = text[2];
            desc.text = "Also known as the Suicide Fish and found near deep rocky peaks, they drift into the abbyss just out of reach, unlike its blue relative they are good eating.";
        }
    }
    #endregion

    #region Red
    /// <summary>
    /// Golden snapper version, guarded by countRed and reading redSnapper[0]; it sets bRedSnapper
    /// and enables the redSnapper sprite.
    /// </summary>
    public void Red()
    {
        order = 0;

        if (order < totals.countRed)
        {
            click.Play();
            ClearFishView();
            bRedSnapper = true;

            redSnapper.SetActive(true);
            // A weight of 2.25 gives 1.5 * sizer.
            float x = Mathf.Sqrt(totals.redSnapper[order].weight) * sizer;
            redSnapper.transform.localScale = new Vector3(x, x, this.transform.localScale.z);
            redSnapper.GetComponent<UISprite>().color = c[totals.redSnapper[order].color];
            wc[0] = totals.redSnapper[order].weight;
            wc[1] = totals.redSnapper[order].cash;
            text[0] = wc[0].ToString("F2");
            text[1] = wc[1].ToString("F2");
            text[2] = "Top 5 - " + ("" + totals.redSnapper[order].name);
            text[3] = totals.countRed.ToString();
            text[4] = (1 + order).ToString();
            rank.text = "#" + text[4];
            count.text = text[3];
            weight.text = "Weight: " + text[0] + "kg";
            coin.text = "Sold: $" + text[1];
            nameF.text = text[2];
            desc.text = "Golden Snapper also known as 'Goldfish' are found in deep water and are very scarce. An unlikely meal due to its scarcity and hence have a high value.";
        }
    }
    #endregion

    #region Paro
    /// <summary>
    /// Parore version, guarded by countParore and reading parore[0]; it sets bParore and enables
    /// the parore sprite.
    /// </summary>
    public void Parore()
    {

        order = 0;

        if (order < totals.countParore)
        {
            click.Play();
            ClearFishView();
            bParore = true;

            parore.SetActive(true);
            float x = Mathf.Sqrt(totals.parore[order].weight) * sizer;
            parore.transform.localScale = new Vector3(x, x, this.transform.localScale.z);
            parore.GetComponent<UISprite>().color = c[totals.parore[order].color];
            wc[0] = totals.parore[order].weight;
            wc[1] = totals.parore[order].cash;
            text[0] = wc[0].ToString("F2");
            text[1] = wc[1].ToString("F2");
            text[2] = "Top 5 - " + ("" + totals.parore[order].name);
            text[3] = totals.countParore.ToString();
            text[4] = (1 + order).ToString();
            rank.text = "#" + text[4];
            count.text = text[3];
            weight.text = "Weight: " + text[0] + "kg";
            coin.text = "Sold: $" + text[1];
            nameF.text = text[2];
            desc.text = "Parore are the most common fish found in New Zealand, not good eating and not saught after.";
        }
    }
    #endregion

    #region RedMoki
    /// <summary>
    /// Red moki version, guarded by countRedMoki and reading redMoki[0]; it sets bRedMoki and
    /// enables the redMoki sprite.
    /// </summary>
    public void RedMoki()
    {
        order = 0;

        if (order < totals.countRedMoki)
        {
            click.Play();
            ClearFishView();
            bRedMoki = true;

            redMoki.SetActive(true);
            float x = Mathf.Sqrt(totals.redMoki[order].weight) * sizer;
            redMoki.transform.localScale = new Vector3(x, x, this.transform.localScale.z);
            redMoki.GetComponent<UISprite>().color = c[totals.redMoki[order].color];
            wc[0] = totals.redMoki[order].weight;
            wc[1] = totals.redMoki[order].cash;
            text[0] = wc[0].ToString("F2");
            text[1] = wc[1].ToString("F2");
            text[2] = "Top 5 - " + ("" + totals.redMoki[order].name);
            text[3] = totals.countRedMoki.ToString();
            text[4] = (1 + order).ToString();
            rank.text = "#" + text[4];
            count.text = text[3];
            weight.text = "Weight: " + text[0] + "kg";
            coin.text = "Sold: $" + text[1];
            nameF.text = text[2];
            desc.text = "Reef fish that feed on crustations, found almost everywhere. Not very saught after, make for good target practice.";
        }
    }
    #endregion

    #region Trev
    /// <summary>
    /// Trevally version. The guard is countTrev and the data list is trev, while the sprite field
    /// is trevally and the flag bTrevally.
    /// </summary>
    public void Trev()
    {
        order = 0;
        if (order < totals.countTrev)
        {
            click.Play();
            ClearFishView();
            bTrevally = true;
            trevally.SetActive(true);
            float x = Mathf.Sqrt(totals.trev[order].weight) * sizer;
            trevally.transform.localScale = new Vector3(x, x, this.transform.localScale.z);
            trevally.GetComponent<UISprite>().color = c[totals.trev[order].color];
            wc[0] = totals.trev[order].weight;
            wc[1] = totals.trev[order].cash;
            text[0] = wc[0].ToString("F2");
            text[1] = wc[1].ToString("F2");
            text[2] = "Top 5 - " + ("" + totals.trev[order].name);
            text[3] = totals.countTrev.ToString();
            text[4] = (1 + order).ToString();
            rank.text = "#" + text[4];
            count.text = text[3];
            weight.text = "Weight: " + text[0] + "kg";
            coin.text = "Sold: $" + text[1];
            nameF.text = text[2];
            desc.text = "A very adaptable fish found hiding in small caves or around reefs, also found in open water. Underrated eating, worth while hunting.";
        }
    }
    #endregion

    #region Silver
    /// <summary>
    /// Silver drummer version. The guard is countSilver, the data list silverDrummer and the sprite
    /// silverDrum, with bSilverDrum raised after the clear.
    /// </summary>
    public void Silver()
    {
        order = 0;

        if (order < totals.countSilver)
        {
            click.Play();
            ClearFishView();
            bSilverDrum = true;

            silverDrum.SetActive(true);
            float x = Mathf.Sqrt(totals.silverDrummer[order].weight) * sizer;
            silverDrum.transform.localScale = new Vector3(x, x, this.transform.localScale.z);
            silverDrum.GetComponent<UISprite>().color = c[totals.silverDrummer[order].color];
            wc[0] = totals.silverDrummer[order].weight;
            wc[1] = totals.silverDrummer[order].cash;
            text[0] = wc[0].ToString("F2");
            text[1] = wc[1].ToString("F2");
            text[2] = "Top 5 - " + ("" + totals.silverDrummer[order].name);
            text[3] = totals.countSilver.ToString();
            text[4] = (1 + order).ToString();
            rank.text = "#" + text[4];
            count.text = text[3];
            weight.text = "Weight: " + text[0] + "kg";
            coin.text = "Sold: $" + text[1];
            nameF.text = text[2];
            desc.text = "Look like a barrel and have a powerful swimming technique, you can actually hear them swim away. Not good eating, dont sell well.";
        }
    }
    #endregion

    #region Ko
    /// <summary>
    /// Koheru version, guarded by countKoheru and reading koheru[0]; it sets bKoheru and enables
    /// the koheru sprite.
    /// </summary>
    public void Ko()
    {
        order = 0;

        if (order < totals.countKoheru)
        {
            click.Play();
            ClearFishView();
            bKoheru = true;

            koheru.SetActive(true);
            float x = Mathf.Sqrt(totals.koheru[order].weight) * sizer;
            koheru.transform.localScale = new Vector3(x, x, this.transform.localScale.z);
            koheru.GetComponent<UISprite>().color = c[totals.koheru[order].color];
            wc[0] = totals.koheru[order].weight;
            wc[1] = totals.koheru[order].cash;
            text[0] = wc[0].ToString("F2");
            text[1] = wc[1].ToString("F2");
            text[2] = "Top 5 - " + ("" + totals.koheru[order].name);
            text[3] = totals.countKoheru.ToString();
            text[4] = (1 + order).ToString();
            rank.text = "#" + text[4];
            count.text = text[3];
            weight.text = "Weight: " + text[0] + "kg";
            coin.text = "Sold: $" + text[1];
            nameF.text = text[2];
            desc.text = "The favourite food of Kingfish. Would be good eating only they are too small to get decent sized fillets.";
        }
    }
    #endregion

    #region PaPa
    /// <summary>
    /// Paua version, guarded by countPaua and reading pauaList[0]; it sets bPaua and enables the
    /// paua sprite.
    /// </summary>
    public void Paua()

    {
        order = 0;

        if (order < totals.countPaua)
        {
            click.Play();
            ClearFishView();
            bPaua = true;

            paua.SetActive(true);
            // The number stored in the weight field drives the scale here as well, though it is
            // shown as a length.
            float x = Mathf.Sqrt(totals.pauaList[order].weight) * sizer;
            paua.transform.localScale = new Vector3(x, x, this.transform.localScale.z);
            paua.GetComponent<UISprite>().color = c[totals.pauaList[order].color];
            wc[0] = totals.pauaList[order].weight;
            wc[1] = totals.pauaList[order].cash;
            text[0] = wc[0].ToString("F2");
            text[1] = wc[1].ToString("F2");
            text[2] = "Top 5 - " + ("" + totals.pauaList[order].name);
            text[3] = totals.countPaua.ToString();
            text[4] = (1 + order).ToString();
            rank.text = "#" + text[4];
            count.text = text[3];
            // This species prints the weight field under a "Length:" label in cm, unlike the kg
            // "Weight:" label used by the fish handlers.
            weight.text = "Length: " + text[0] + "cm";
            coin.text = "Sold: $" + text[1];
            nameF.text = text[2];
            desc.text = "Black gold, very sought after shellfish with a beautiful shell often used for jewellery, fetches a high price.";
        }
    }
    #endregion

    #region Scallop
    /// <summary>
    /// Scallop version, guarded by countScallop and reading scallopList[0]; it sets bScallop and
    /// enables the scallop sprite.
    /// </summary>
    public void Scallop()
    {
        order = 0;

        if (order < totals.countScallop)
        {
            click.Play();
            ClearFishView();
            bScallop = true;

            scallop.SetActive(true);
            float x = Mathf.Sqrt(totals.scallopList[order].weight) * sizer;
            scallop.transform.localScale = new Vector3(x, x, this.transform.localScale.z);
            scallop.GetComponent<UISprite>().color = c[totals.scallopList[order].color];
            wc[0] = totals.scallopList[order].weight;
            wc[1] = totals.scallopList[order].cash;
            text[0] = wc[0].ToString("F2");
            text[1] = wc[1].ToString("F2");
            text[2] = "Top 5 - " + ("" + totals.scallopList[order].name);
            text[3] = totals.countScallop.ToString();
            text[4] = (1 + order).ToString();
            rank.text = "#" + text[4];
            count.text = text[3];
            // Like Paua, the weight field is shown as a length in cm.
            weight.text = "Length: " + text[0] + "cm";
            coin.text = "Sold: $" + text[1];
            nameF.text = text[2];
            desc.text = "Very easy shellfish to get if you find a good patch, usually found in large numbers. Delicacy to eat and get a good price.";
        }
    }
    #endregion

    #region Mussel
    /// <summary>
    /// Mussel version, guarded by countMussel and reading mussel[0]; it sets bMussel and enables
    /// the mussel sprite.
    /// </summary>
    public void Mussel()
    {
        order = 0;

        if (order < totals.countMussel)
        {
            click.Play();
            ClearFishView();
            bMussel = true;

            mussel.SetActive(true);
            float x = Mathf.Sqrt(totals.mussel[order].weight) * sizer;
            mussel.transform.localScale = new Vector3(x, x, this.transform.localScale.z);
            mussel.GetComponent<UISprite>().color = c[totals.mussel[order].color];
            wc[0] = totals.mussel[order].weight;
            wc[1] = totals.mussel[order].cash;
            text[0] = wc[0].ToString("F2");
            text[1] = wc[1].ToString("F2");
            text[2] = "Top 5 - " + ("" + totals.mussel[order].name);
            text[3] = totals.countMussel.ToString();
            text[4] = (1 + order).ToString();
            rank.text = "#" + text[4];
            count.text = text[3];
            // The value is printed under a "Weight:" label with a "cm" suffix, the same
            // combination used by Cray.
            weight.text = "Weight: " + text[0] + "cm";
            coin.text = "Sold: $" + text[1];
            nameF.text = text[2];
            desc.text = "Common shellfish that are found in large numbers attached to rocks, sell pretty cheap due to there abundance.";
        }
    }
    #endregion

    #region Piper
    /// <summary>
    /// Piper version, guarded by countPiper and reading piper[0]; it sets bPiper and enables the
    /// piper sprite.
    /// </summary>
    public void Piper()
    {
        order = 0;

        if (order < totals.countPiper)
        {
            click.Play();
            ClearFishView();
            bPiper = true;

            piper.SetActive(true);
            // A weight of 0.25 gives 0.5 * sizer, so light bait fish are drawn at half the
            // baseline size.
            float x = Mathf.Sqrt(totals.piper[order].weight) * sizer;
            piper.transform.localScale = new Vector3(x, x, this.transform.localScale.z);
            piper.GetComponent<UISprite>().color = c[totals.piper[order].color];
            wc[0] = totals.piper[order].weight;
            wc[1] = totals.piper[order].cash;
            text[0] = wc[0].ToString("F2");
            text[1] = wc[1].ToString("F2");
            text[2] = "Top 5 - " + ("" + totals.piper[order].name);
            text[3] = totals.countPiper.ToString();
            text[4] = (1 + order).ToString();
            rank.text = "#" + text[4];
            count.text = text[3];
            weight.text = "Weight: " + text[0] + "kg";
            coin.text = "Sold: $" + text[1];
            nameF.text = text[2];
            desc.text = "Bait fish with a long beak who travel in large schools, snappers' favourite food.";
        }
    }
    #endregion

    #region Butter
    /// <summary>
    /// Butterfish version, guarded by countButter and reading butter[0]; it sets bButter and
    /// enables the butter sprite.
    /// </summary>
    public void Butter()
    {
        order = 0;

        if (order < totals.countButter)
        {
            click.Play();
            ClearFishView();
            bButter = true;

            butter.SetActive(true);
            float x = Mathf.Sqrt(totals.butter[order].weight) * sizer;
            butter.transform.localScale = new Vector3(x, x, this.transform.localScale.z);
            butter.GetComponent<UISprite>().color = c[totals.butter[order].color];
            wc[0] = totals.butter[order].weight;
            wc[1] = totals.butter[order].cash;
            text[0] = wc[0].ToString("F2");
            text[1] = wc[1].ToString("F2");
            text[2] = "Top 5 - " + ("" + totals.butter[order].name);
            text[3] = totals.countButter.ToString();
            text[4] = (1 + order).ToString();
            rank.text = "#" + text[4];
            count.text = text[3];
            weight.text = "Weight: " + text[0] + "kg";
            coin.text = "Sold: $" + text[1];
            nameF.text = text[2];
            desc.text = "Reef fish that love to move among the kelp, very soft flesh makes great eating. Easy fish to shoot, often a last resort before you go home.";
        }
    }
    #endregion

    #region Porae
    /// <summary>
    /// Porae version, guarded by countPorae and reading porae[0]; it sets bPorae and enables the
    /// porae sprite.
    /// </summary>
    public void Porae()

    {
        order = 0;

        if (order < totals.countPorae)
        {
            click.Play();
            ClearFishView();
            bPorae = true;

            porae.SetActive(true);
            float x = Mathf.Sqrt(totals.porae[order].weight) * sizer;
            porae.transform.localScale = new Vector3(x, x, this.transform.localScale.z);
            porae.GetComponent<UISprite>().color = c[totals.porae[order].color];
            wc[0] = totals.porae[order].weight;
            wc[1] = totals.porae[order].cash;
            text[0] = wc[0].ToString("F2");
            text[1] = wc[1].ToString("F2");
            text[2] = "Top 5 - " + ("" + totals.porae[order].name);
            text[3] = totals.countPorae.ToString();
            text[4] = (1 + order).ToString();
            rank.text = "#" + text[4];
            count.text = text[3];
            weight.text = "Weight: " + text[0] + "kg";
            coin.text = "Sold: $" + text[1];
            nameF.text = text[2];
            desc.text = "Large crustation feeding fish that is often mistaken as a snapper, only shot as a last resort as they dont taste the best. They do not sell well.";
        }
    }
    #endregion

    #region Gurnard
    /// <summary>
    /// Gurnard version, guarded by countGurnard and reading gurnard[0]; it sets bGurnard and
    /// enables the gurnard sprite. Like every species handler, it leaves all labels untouched when
    /// the count is not positive.
    /// </summary>
    public void Gurnard()
    {
        order = 0;

        if (order < totals.countGurnard)
        {
            click.Play();
            ClearFishView();
            bGurnard = true;

            gurnard.SetActive(true);
            // A weight of 0 gives a scale of 0 on x and y, which makes the sprite invisible even
            // though it was just activated.
            float x = Mathf.Sqrt(totals.gurnard[order].weight) * sizer;
            gurnard.transform.localScale = new Vector3(x, x, this.transform.localScale.z);
            gurnard.GetComponent<UISprite>().color = c[totals.gurnard[order].color];
            wc[0] = totals.gurnard[order].weight;
            wc[1] = totals.gurnard[order].cash;
            text[0] = wc[0].ToString("F2");
            text[1] = wc[1].ToString("F2");
            text[2] = "Top 5 - " + ("" + totals.gurnard[order].name);
            text[3] = totals.countGurnard.ToString();
            text[4] = (1 + order).ToString();
            rank.text = "#" + text[4];
            count.text = text[3];
            weight.text = "Weight: " + text[0] + "kg";
            coin.text = "Sold: $" + text[1];
            nameF.text = text[2];
            desc.text = "Usually found on a sandy bottom feeding on worms, shellfish or crabs with its boney snout. Good eating and fetch an ok price, well worth shooting.";
        }
    }
    #endregion
}
