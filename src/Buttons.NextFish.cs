/*
 * Fills a detail panel with one catch record for the species whose flag is set on this Buttons
 * component. NextFish tests the species flags one after another in a fixed order. The first true
 * flag picks a record list in totals, its count field and a sprite object, and its block then
 * returns. Inside a block, the record at index order is shown only when order is below that count.
 * The sprite is scaled and tinted from the record, and its weight, cash, name, count and rank go
 * through the shared wc and text buffers into the rank, count, weight, coin and nameF labels.
 */
using UnityEngine;

public partial class Buttons : MonoBehaviour
{
	/// <summary>
	/// Shows the entry at index order for the selected species and returns nothing. The method
	/// reads order but never changes it, so whatever steps through a list must set order before
	/// calling. Every species block ends in return, so when two flags are true the one tested
	/// earlier wins: with bSnapper and bCray both set, only the snapper list is used. With no flag
	/// set, control runs past every block and the panel keeps its previous contents.
	/// </summary>
	void NextFish ()
	{
        // Insert for REEF FISH - - - - - - - - - -
        if (bSnapper)
        {
            // Only the upper bound is checked, so order must already be zero or more. countSnap
            // must not exceed the number of records stored in totals.snapper, or the indexing
            // below fails. When order is equal to or past the count, for example order 5 with
            // countSnap 5, nothing is played or redrawn, and the block still returns.
            if (order < totals.countSnap)
            {
                // The click plays only after the bounds check passes, so an attempt to step past
                // the last record makes no sound.
                click.Play();
                // The scale grows with the square root of the weight, so size changes much less
                // sharply than weight. A 4 kg record gives 2 × sizer and a 16 kg record gives 4 ×
                // sizer, so four times the weight only doubles the sprite. A weight of 0 collapses
                // the sprite to zero size, and weights are expected to be zero or more.
                float sizePr = Mathf.Sqrt(totals.snapper[order].weight) * sizer;
                // X and Y both take sizePr, so the sprite keeps its proportions. Z is copied from
                // this Buttons object's own transform rather than from the snapper sprite, so the
                // sprite's depth scale always follows the button's.
                snapper.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                // The record's color field is an index into the palette c, so it must lie within
                // c's bounds. The new tint replaces whatever colour was left from the previously
                // shown record.
                snapper.GetComponent<UISprite>().color = c[totals.snapper[order].color];

                // Floats
                wc[0] = totals.snapper[order].weight;
                // wc is a shared two-slot buffer: slot 0 holds the weight and slot 1 the cash of
                // the record being shown. Every species block overwrites these same two slots.
                wc[1] = totals.snapper[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                // F2 gives fixed-point text with exactly two decimals in the current culture's
                // format, so a cash value of 7 becomes 7.00 and 3.5 becomes 3.50.
                text[1] = wc[1].ToString("F2");
                // The label text is the record's own name after a fixed prefix, and every block
                // uses the same prefix. Nothing here caps order at five: with countSnap 8 and
                // order 6, this prefix still shows, with rank #7.
                text[2] = "Top 5 - " + totals.snapper[order].name;
                // text[3] shows the species count field, not the index, so it stays the same for
                // every value of order within this list.
                text[3] = totals.countSnap.ToString();
                // The rank is shown one-based, so order 0 appears as 1 and order 4 as 5.
                text[4] = (order + 1).ToString();

                // The labels are written only after all five text slots are set, so every label on
                // the panel describes the same record. The rank gets a hash prefix, so order 2
                // shows as #3.
                rank.text = "#" + text[4];
                count.text = text[3];
                // The figure from wc[0] is labelled as a weight in kilograms here. Each block
                // picks its own wording and unit, and several later blocks use centimetres or
                // other wording.
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Returning even when the bounds check failed ends the search, so a set bSnapper flag
            // hides every flag tested after it.
            return;
        }

        // Reached only when bSnapper is false. This block reads totals.kingFish and countKing and
        // resizes the kingFish sprite.
        if (bKingFish)
        {
            // An out-of-range order, such as 3 when countKing is 3, leaves the panel showing its
            // earlier contents, which may belong to a different species.
            if (order < totals.countKing)
            {
                click.Play();
                // With sizer 0.5, a 9 kg record gives sqrt(9) × 0.5 = 1.5 on both axes.
                float sizePr = Mathf.Sqrt(totals.kingFish[order].weight) * sizer;
                kingFish.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);
                
                kingFish.GetComponent<UISprite>().color = c[totals.kingFish[order].color];

                // Floats
                wc[0] = totals.kingFish[order].weight;
                wc[1] = totals.kingFish[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.kingFish[order].name;
                text[3] = totals.countKing.ToString();
                // The rank shown is just order plus one. Nothing in this method sorts or checks
                // the order of the records.
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Ends the search whether or not a record was shown.
            return;
        }

        // Tested only after bSnapper and bKingFish are both false. This block reads
        // totals.boarFish with countBoar and resizes the boarFish sprite.
        if (bBoarFish)
        {
            // For an empty list, a countBoar of 0 makes this check fail for every order, so the
            // panel is left untouched and no click plays.
            if (order < totals.countBoar)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.boarFish[order].weight) * sizer;
                boarFish.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                // The tint comes from the same palette c as every other species, so a given colour
                // index gives the same colour in every list.
                boarFish.GetComponent<UISprite>().color = c[totals.boarFish[order].color];

                // Floats
                wc[0] = totals.boarFish[order].weight;
                wc[1] = totals.boarFish[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.boarFish[order].name;
                text[3] = totals.countBoar.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // A set bBoarFish stops every flag tested after it from being considered.
            return;
        }

        // The hapuka block draws on totals.hapuka, countHapuka and the hapuka sprite.
        if (bHapuka)
        {
            // With countHapuka 2, orders 0 and 1 are shown, and order 2 or above does nothing.
            if (order < totals.countHapuka)
            {
                click.Play();
                // A weight of 1 gives exactly sizer, and weights below 1 shrink the sprite below
                // sizer: 0.25 kg gives sqrt(0.25) × sizer = 0.5 × sizer.
                float sizePr = Mathf.Sqrt(totals.hapuka[order].weight) * sizer;
                hapuka.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                hapuka.GetComponent<UISprite>().color = c[totals.hapuka[order].color];

                // Floats
                wc[0] = totals.hapuka[order].weight;
                wc[1] = totals.hapuka[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.hapuka[order].name;
                text[3] = totals.countHapuka.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Returns even when the guard failed, so no later flag is examined.
            return;
        }

        // The cray block uses totals.cray with countCray and drives the cray sprite.
        if (bCray)
        {
            if (order < totals.countCray)
            {
                click.Play();
                // The scale still comes from the weight field, even though this block labels that
                // number in centimetres.
                float sizePr = Mathf.Sqrt(totals.cray[order].weight) * sizer;
                cray.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                cray.GetComponent<UISprite>().color = c[totals.cray[order].color];

                // Floats
                wc[0] = totals.cray[order].weight;
                wc[1] = totals.cray[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.cray[order].name;
                text[3] = totals.countCray.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                // Here the number from the weight field gets a cm suffix while the label still
                // starts with Weight. The cash label is unchanged from other blocks.
                weight.text = "Weight: " + text[0] + "cm";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // A set bCray ends the search at this point.
            return;
        }

        // The flag, list and sprite are spelled terakihi, but the count field used with them is
        // countTerekihi, and both spellings must stay as they are for this block to compile.
        if(bTerakihi)
        {
            // countTerekihi must not exceed the number of records in totals.terakihi, because
            // order is checked against the count and not against the list itself.
            if (order < totals.countTerekihi)
            {
                click.Play();
                // A 25 kg record gives 5 × sizer, and a 100 kg record gives 10 × sizer.
                float sizePr = Mathf.Sqrt(totals.terakihi[order].weight) * sizer;
                terakihi.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                terakihi.GetComponent<UISprite>().color = c[totals.terakihi[order].color];

                // Floats
                wc[0] = totals.terakihi[order].weight;
                wc[1] = totals.terakihi[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.terakihi[order].name;
                text[3] = totals.countTerekihi.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Returns whether or not a record was shown.
            return;
        }
        
        // The johnDori block reads totals.johnDori and countJohn and scales the johnDori sprite.
        if(bJohnDori)
        {
            // With countJohn 1, only order 0 is ever shown from this list.
            if (order < totals.countJohn)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.johnDori[order].weight) * sizer;
                johnDori.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                johnDori.GetComponent<UISprite>().color = c[totals.johnDori[order].color];

                // Floats
                wc[0] = totals.johnDori[order].weight;
                wc[1] = totals.johnDori[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.johnDori[order].name;
                // The count text comes from countJohn, so the panel's count can differ from the
                // list length if the two are kept apart.
                text[3] = totals.countJohn.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Ends the search for this call.
            return;
        }

        // The kahawai block uses totals.kahawai, countKahawai and the kahawai sprite.
        if (bKahawai)
        {
            // As in every block, only the upper bound is checked here, and order must not be
            // negative.
            if (order < totals.countKahawai)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.kahawai[order].weight) * sizer;
                kahawai.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                kahawai.GetComponent<UISprite>().color = c[totals.kahawai[order].color];

                // Floats
                wc[0] = totals.kahawai[order].weight;
                wc[1] = totals.kahawai[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                // Cash is converted with two decimals, so 12.3 becomes 12.30 on the coin label.
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.kahawai[order].name;
                text[3] = totals.countKahawai.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // A set bKahawai hides all later flags.
            return;
        }

        // The flag and sprite use the blueMau names, while the record list is totals.blueMM and
        // the count is countBlue.
        if(bBlueMau)
        {
            // countBlue is the limit checked for indexing totals.blueMM, so it must not exceed
            // that list's size.
            if (order < totals.countBlue)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.blueMM[order].weight) * sizer;
                blueMau.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                // The colour index is read from the blueMM record but applied to the blueMau
                // sprite.
                blueMau.GetComponent<UISprite>().color = c[totals.blueMM[order].color];

                // Floats
                wc[0] = totals.blueMM[order].weight;
                wc[1] = totals.blueMM[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.blueMM[order].name;
                text[3] = totals.countBlue.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Returns regardless of the guard result.
            return;
        }

        // Like the block above, the flag and sprite here are pinkMaumau while the list is
        // totals.pinkMM and the count is countPink.
        if(bPinkMaumau)
        {
            // With countPink 0, nothing in this block runs except the return.
            if (order < totals.countPink)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.pinkMM[order].weight) * sizer;
                // Only X and Y are derived from the weight. Z comes from this Buttons object, so
                // changing the button's Z scale also changes the pinkMaumau sprite's Z on the next
                // call.
                pinkMaumau.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                pinkMaumau.GetComponent<UISprite>().color = c[totals.pinkMM[order].color];

                // Floats
                wc[0] = totals.pinkMM[order].weight;
                wc[1] = totals.pinkMM[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.pinkMM[order].name;
                text[3] = totals.countPink.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Ends the search for this call.
            return;
        }

        // The redSnapper block reads totals.redSnapper and countRed.
        if (bRedSnapper)
        {
            // An order equal to countRed falls outside the list and is ignored without sound.
            if (order < totals.countRed)
            {
                click.Play();
                // A 2.25 kg record gives sqrt(2.25) = 1.5, times sizer.
                float sizePr = Mathf.Sqrt(totals.redSnapper[order].weight) * sizer;
                redSnapper.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                redSnapper.GetComponent<UISprite>().color = c[totals.redSnapper[order].color];

                // Floats
                wc[0] = totals.redSnapper[order].weight;
                wc[1] = totals.redSnapper[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.redSnapper[order].name;
                text[3] = totals.countRed.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // A set bRedSnapper stops every later test.
            return;
        }

        // The parore block uses totals.parore, countParore and the parore sprite.
        if (bParore)
        {
            // Checked against countParore before the list is indexed at order.
            if (order < totals.countParore)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.parore[order].weight) * sizer;
                parore.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                parore.GetComponent<UISprite>().color = c[totals.parore[order].color];

                // Floats
                wc[0] = totals.parore[order].weight;
                wc[1] = totals.parore[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.parore[order].name;
                text[3] = totals.countParore.ToString();
                // order 0 shows as rank 1 here, just as in every other block.
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Returns whether or not the record was displayed.
            return;
        }

        // The redMoki block draws on totals.redMoki and countRedMoki.
        if (bRedMoki)
        {
            // With countRedMoki 3, valid orders are 0, 1 and 2.
            if (order < totals.countRedMoki)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.redMoki[order].weight) * sizer;
                redMoki.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                // The tint index comes from the record, so two records of this species can show
                // different colours on the same sprite.
                redMoki.GetComponent<UISprite>().color = c[totals.redMoki[order].color];

                // Floats
                wc[0] = totals.redMoki[order].weight;
                wc[1] = totals.redMoki[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.redMoki[order].name;
                text[3] = totals.countRedMoki.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // A set bRedMoki ends the search here.
            return;
        }

        // The flag and sprite are named trevally, while the list is totals.trev and its count is
        // countTrev.
        if (bTrevally)
        {
            // countTrev is the bound on order for indexing totals.trev.
            if (order < totals.countTrev)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.trev[order].weight) * sizer;
                trevally.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                trevally.GetComponent<UISprite>().color = c[totals.trev[order].color];

                // Floats
                wc[0] = totals.trev[order].weight;
                wc[1] = totals.trev[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.trev[order].name;
                text[3] = totals.countTrev.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                // The panel's weight label is overwritten each time a record is shown, so the
                // previous record's weight does not remain.
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Returns even when nothing was shown.
            return;
        }

        // The flag and sprite use silverDrum, while the list is totals.silverDrummer and the count
        // is countSilver.
        if (bSilverDrum)
        {
            // Indexing totals.silverDrummer is guarded only by countSilver.
            if (order < totals.countSilver)
            {
                click.Play();
                // A 36 kg record gives 6 × sizer on both axes.
                float sizePr = Mathf.Sqrt(totals.silverDrummer[order].weight) * sizer;
                silverDrum.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                silverDrum.GetComponent<UISprite>().color = c[totals.silverDrummer[order].color];

                // Floats
                wc[0] = totals.silverDrummer[order].weight;
                wc[1] = totals.silverDrummer[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.silverDrummer[order].name;
                text[3] = totals.countSilver.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Returns whether or not a record was shown, and is the last block before the next
            // group of flags.
            return;
        }

        // Insert for INTERTIDAL - - - - - - - - - -
        if (bKoheru)
        {
            // The koheru block reads totals.koheru and countKoheru and resizes the koheru sprite.
            if (order < totals.countKoheru)
            {
                click.Play();
                // A weight of 0.04 gives sqrt 0.2, so the sprite is drawn at one fifth of sizer.
                float sizePr = Mathf.Sqrt(totals.koheru[order].weight) * sizer;
                koheru.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                koheru.GetComponent<UISprite>().color = c[totals.koheru[order].color];

                // Floats
                wc[0] = totals.koheru[order].weight;
                wc[1] = totals.koheru[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.koheru[order].name;
                text[3] = totals.countKoheru.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // A set bKoheru hides every flag tested after it.
            return;
        }

        // The paua block uses totals.pauaList, countPaua and the paua sprite.
        if (bPaua)
        {
            // countPaua must not exceed the number of entries in totals.pauaList.
            if (order < totals.countPaua)
            {
                click.Play();
                // The value that drives the scale is the weight field, even though this block
                // presents it as a length.
                float sizePr = Mathf.Sqrt(totals.pauaList[order].weight) * sizer;
                paua.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                paua.GetComponent<UISprite>().color = c[totals.pauaList[order].color];

                // Floats
                wc[0] = totals.pauaList[order].weight;
                wc[1] = totals.pauaList[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.pauaList[order].name;
                text[3] = totals.countPaua.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                // The figure in wc[0] is presented as a length in centimetres here instead of a
                // weight in kilograms.
                weight.text = "Length: " + text[0] + "cm";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Ends the search for this call.
            return;
        }

        // The scallop block reads totals.scallopList and countScallop.
        if (bScallop)
        {
            // With countScallop 4 and order 4, the check fails and the panel stays as it was.
            if (order < totals.countScallop)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.scallopList[order].weight) * sizer;
                scallop.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                scallop.GetComponent<UISprite>().color = c[totals.scallopList[order].color];

                // Floats
                wc[0] = totals.scallopList[order].weight;
                wc[1] = totals.scallopList[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.scallopList[order].name;
                text[3] = totals.countScallop.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                // Like the paua block, the weight field is shown as a length in centimetres.
                weight.text = "Length: " + text[0] + "cm";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Returns whether or not a record was displayed.
            return;
        }

        // The mussel block uses totals.mussel, countMussel and the mussel sprite.
        if (bMussel)
        {
            // Guarded by countMussel only, as in every block.
            if (order < totals.countMussel)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.mussel[order].weight) * sizer;
                mussel.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                mussel.GetComponent<UISprite>().color = c[totals.mussel[order].color];

                // Floats
                wc[0] = totals.mussel[order].weight;
                wc[1] = totals.mussel[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.mussel[order].name;
                text[3] = totals.countMussel.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                // This label keeps the word Weight but puts a cm suffix on the number.
                weight.text = "Weight: " + text[0] + "cm";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // A set bMussel ends the search here.
            return;
        }

        // The piper block reads totals.piper and countPiper.
        if (bPiper)
        {
            // With countPiper 5, order runs from 0 to 4 and the ranks shown run from #1 to #5.
            if (order < totals.countPiper)
            {
                click.Play();
                // A 0.16 kg record gives 0.4 × sizer.
                float sizePr = Mathf.Sqrt(totals.piper[order].weight) * sizer;
                piper.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                piper.GetComponent<UISprite>().color = c[totals.piper[order].color];

                // Floats
                wc[0] = totals.piper[order].weight;
                wc[1] = totals.piper[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.piper[order].name;
                text[3] = totals.countPiper.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Returns even if the guard failed.
            return;
        }

        // The butter block uses totals.butter, countButter and the butter sprite.
        if (bButter)
        {
            // Order is checked against countButter before any field is read.
            if (order < totals.countButter)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.butter[order].weight) * sizer;
                butter.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                butter.GetComponent<UISprite>().color = c[totals.butter[order].color];

                // Floats
                wc[0] = totals.butter[order].weight;
                wc[1] = totals.butter[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                // A cash value of 0 is shown as 0.00 after the Sold prefix.
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.butter[order].name;
                text[3] = totals.countButter.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // A set bButter hides every later flag.
            return;
        }

        // The porae block reads totals.porae and countPorae.
        if (bPorae)
        {
            // An out-of-range order leaves the porae sprite at its previous scale and tint.
            if (order < totals.countPorae)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.porae[order].weight) * sizer;
                porae.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                porae.GetComponent<UISprite>().color = c[totals.porae[order].color];

                // Floats
                wc[0] = totals.porae[order].weight;
                wc[1] = totals.porae[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.porae[order].name;
                text[3] = totals.countPorae.ToString();
                // The rank is derived from order, not stored in the record.
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Ends the search for this call.
            return;
        }

        // The gurnard block uses totals.gurnard, countGurnard and the gurnard sprite.
        if (bGurnard)
        {
            // With countGurnard 0, this block does nothing except return.
            if (order < totals.countGurnard)
            {
                click.Play();
                // A 49 kg record gives 7 × sizer.
                float sizePr = Mathf.Sqrt(totals.gurnard[order].weight) * sizer;
                gurnard.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                gurnard.GetComponent<UISprite>().color = c[totals.gurnard[order].color];

                // Floats
                wc[0] = totals.gurnard[order].weight;
                wc[1] = totals.gurnard[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.gurnard[order].name;
                text[3] = totals.countGurnard.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Returns whether or not a record was shown.
            return;
        }

        // The mullet block reads totals.mullet and countMullet and is the last block before the
        // next group of flags.
        if (bMullet)
        {
            // Guarded by countMullet only, as in every block.
            if (order < totals.countMullet)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.mullet[order].weight) * sizer;
                mullet.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                mullet.GetComponent<UISprite>().color = c[totals.mullet[order].color];

                // Floats
                wc[0] = totals.mullet[order].weight;
                wc[1] = totals.mullet[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.mullet[order].name;
                text[3] = totals.countMullet.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // A set bMullet ends the search here.
            return;
        }

        // Insert for SEA FLOOR - - - - - - - - - -
        if (bBlueCod)
        {
            // The blueCod block reads totals.blueCod and countBlueCod and resizes the blueCod
            // sprite.
            if (order < totals.countBlueCod)
            {
                click.Play();
                // A 64 kg record gives 8 × sizer.
                float sizePr = Mathf.Sqrt(totals.blueCod[order].weight) * sizer;
                blueCod.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                blueCod.GetComponent<UISprite>().color = c[totals.blueCod[order].color];

                // Floats
                wc[0] = totals.blueCod[order].weight;
                wc[1] = totals.blueCod[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.blueCod[order].name;
                text[3] = totals.countBlueCod.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Returns regardless of the guard result.
            return;
        }

        // The flag and sprite are leatherJack, while the list is totals.leather and the count is
        // countLeather.
        if(bLeatherJack)
        {
            // countLeather is the bound used for indexing totals.leather.
            if (order < totals.countLeather)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.leather[order].weight) * sizer;
                leatherJack.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                // The tint is read from the leather record and applied to the leatherJack sprite.
                leatherJack.GetComponent<UISprite>().color = c[totals.leather[order].color];

                // Floats
                wc[0] = totals.leather[order].weight;
                wc[1] = totals.leather[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.leather[order].name;
                text[3] = totals.countLeather.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Ends the search for this call.
            return;
        }

        // The squid block uses totals.squid, countSquid and the squid sprite.
        if(bSquid)
        {
            // With countSquid 2 and order 1, the second record is shown with rank #2.
            if (order < totals.countSquid)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.squid[order].weight) * sizer;
                squid.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                squid.GetComponent<UISprite>().color = c[totals.squid[order].color];

                // Floats
                wc[0] = totals.squid[order].weight;
                wc[1] = totals.squid[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.squid[order].name;
                text[3] = totals.countSquid.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                // The squid figure is labelled in kilograms, as in most blocks.
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // A set bSquid hides every later flag.
            return;
        }

        // The angel block reads totals.angel and countAngel.
        if(bAngel)
        {
            // Order must be below countAngel, and zero or more, before the list is indexed.
            if (order < totals.countAngel)
            {
                click.Play();
                // A 1 kg record scales the sprite to exactly sizer.
                float sizePr = Mathf.Sqrt(totals.angel[order].weight) * sizer;
                angel.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                angel.GetComponent<UISprite>().color = c[totals.angel[order].color];

                // Floats
                wc[0] = totals.angel[order].weight;
                wc[1] = totals.angel[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.angel[order].name;
                text[3] = totals.countAngel.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Returns whether or not a record was displayed.
            return;
        }

        // The rass block uses totals.rass, countRass and the rass sprite.
        if(bRass)
        {
            // With countRass 3 and order 7, nothing changes and no click plays.
            if (order < totals.countRass)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.rass[order].weight) * sizer;
                rass.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                rass.GetComponent<UISprite>().color = c[totals.rass[order].color];

                // Floats
                wc[0] = totals.rass[order].weight;
                wc[1] = totals.rass[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.rass[order].name;
                text[3] = totals.countRass.ToString();
                // The rank uses order plus one: order 2 gives #3.
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Ends the search here.
            return;
        }

        // The demosile block reads totals.demosile and countDemosile.
        if (bDemosile)
        {
            // Guarded by countDemosile only, as in every block.
            if (order < totals.countDemosile)
            {
                click.Play();
                // An 81 kg record gives 9 × sizer.
                float sizePr = Mathf.Sqrt(totals.demosile[order].weight) * sizer;
                demosile.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                demosile.GetComponent<UISprite>().color = c[totals.demosile[order].color];

                // Floats
                wc[0] = totals.demosile[order].weight;
                wc[1] = totals.demosile[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.demosile[order].name;
                text[3] = totals.countDemosile.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Returns even when nothing was shown.
            return;
        }

        // The rockCod block uses totals.rockCod, countRockCod and the rockCod sprite.
        if(bRockCod)
        {
            // An empty list with countRockCod 0 leaves the panel unchanged.
            if (order < totals.countRockCod)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.rockCod[order].weight) * sizer;
                rockCod.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                rockCod.GetComponent<UISprite>().color = c[totals.rockCod[order].color];

                // Floats
                wc[0] = totals.rockCod[order].weight;
                wc[1] = totals.rockCod[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.rockCod[order].name;
                text[3] = totals.countRockCod.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                // The weight text always carries two decimals, so 2.5 is shown as 2.50kg.
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // A set bRockCod ends the search.
            return;
        }

        // The blueMoki block reads totals.blueMoki and countBlueMoki.
        if(bBlueMoki)
        {
            // countBlueMoki must not exceed the number of entries in totals.blueMoki.
            if (order < totals.countBlueMoki)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.blueMoki[order].weight) * sizer;
                blueMoki.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                // Palette index from the record, so c must have enough entries for every color
                // value used.
                blueMoki.GetComponent<UISprite>().color = c[totals.blueMoki[order].color];

                // Floats
                wc[0] = totals.blueMoki[order].weight;
                wc[1] = totals.blueMoki[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.blueMoki[order].name;
                text[3] = totals.countBlueMoki.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Returns whether or not a record was shown.
            return;
        }

        // The goat block uses totals.goat, countGoat and the goat sprite.
        if(bGoat)
        {
            // With countGoat 1, order 0 is the only value that displays anything.
            if (order < totals.countGoat)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.goat[order].weight) * sizer;
                goat.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                goat.GetComponent<UISprite>().color = c[totals.goat[order].color];

                // Floats
                wc[0] = totals.goat[order].weight;
                wc[1] = totals.goat[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.goat[order].name;
                text[3] = totals.countGoat.ToString();
                // The rank shown is order plus one.
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Ends the search for this call.
            return;
        }

        // The reef block reads totals.reef and countReef.
        if(bReef)
        {
            // Only the upper bound is checked, so order must be zero or more.
            if (order < totals.countReef)
            {
                click.Play();
                // A 400 kg record gives 20 × sizer, so very heavy records can produce large
                // sprites.
                float sizePr = Mathf.Sqrt(totals.reef[order].weight) * sizer;
                reef.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                reef.GetComponent<UISprite>().color = c[totals.reef[order].color];

                // Floats
                wc[0] = totals.reef[order].weight;
                wc[1] = totals.reef[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.reef[order].name;
                text[3] = totals.countReef.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // A set bReef hides every later flag.
            return;
        }

        // The sail block uses totals.sail, countSail and the sail sprite.
        if (bSail)
        {
            // With countSail 6 and order 5, the last record is shown with rank #6.
            if (order < totals.countSail)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.sail[order].weight) * sizer;
                sail.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                sail.GetComponent<UISprite>().color = c[totals.sail[order].color];

                // Floats
                wc[0] = totals.sail[order].weight;
                wc[1] = totals.sail[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.sail[order].name;
                text[3] = totals.countSail.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                // Labelled in kilograms like most blocks.
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Returns regardless of the guard.
            return;
        }

        // The strip block reads totals.strip and countStrip.
        if (bStrip)
        {
            // Order is checked against countStrip before indexing totals.strip.
            if (order < totals.countStrip)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.strip[order].weight) * sizer;
                strip.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                strip.GetComponent<UISprite>().color = c[totals.strip[order].color];

                // Floats
                wc[0] = totals.strip[order].weight;
                wc[1] = totals.strip[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.strip[order].name;
                // The count label shows countStrip, the same value for every order in this list.
                text[3] = totals.countStrip.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Ends the search here.
            return;
        }

        // The skip block uses totals.skip, countSkip and the skip sprite.
        if (bSkip)
        {
            // An order of countSkip or more is ignored without sound.
            if (order < totals.countSkip)
            {
                click.Play();
                // A 0.01 kg record gives 0.1 × sizer, so very light records are drawn small.
                float sizePr = Mathf.Sqrt(totals.skip[order].weight) * sizer;
                skip.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                skip.GetComponent<UISprite>().color = c[totals.skip[order].color];

                // Floats
                wc[0] = totals.skip[order].weight;
                wc[1] = totals.skip[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.skip[order].name;
                text[3] = totals.countSkip.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // A set bSkip ends the search.
            return;
        }

        // The mahi block reads totals.mahi and countMahi.
        if (bMahi)
        {
            // Guarded by countMahi, which must not exceed the number of records in totals.mahi.
            if (order < totals.countMahi)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.mahi[order].weight) * sizer;
                mahi.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                mahi.GetComponent<UISprite>().color = c[totals.mahi[order].color];

                // Floats
                wc[0] = totals.mahi[order].weight;
                wc[1] = totals.mahi[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.mahi[order].name;
                text[3] = totals.countMahi.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                // The weight text is written fresh for each call, using the buffered wc[0] of this
                // record.
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Returns whether or not a record was shown.
            return;
        }

        // The wahoo block uses totals.wahoo, countWahoo and the wahoo sprite.
        if (bWahoo)
        {
            // With countWahoo 0, every order fails this check.
            if (order < totals.countWahoo)
            {
                click.Play();
                // A 16 kg record gives 4 × sizer.
                float sizePr = Mathf.Sqrt(totals.wahoo[order].weight) * sizer;
                wahoo.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                wahoo.GetComponent<UISprite>().color = c[totals.wahoo[order].color];

                // Floats
                wc[0] = totals.wahoo[order].weight;
                wc[1] = totals.wahoo[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.wahoo[order].name;
                text[3] = totals.countWahoo.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Ends the search for this call.
            return;
        }

        // The flag is bYellow, while the list is totals.yellowFin, the count is countYellowFin and
        // the sprite is yellowFin.
        if (bYellow)
        {
            // countYellowFin bounds order for indexing totals.yellowFin.
            if (order < totals.countYellowFin)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.yellowFin[order].weight) * sizer;
                yellowFin.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                yellowFin.GetComponent<UISprite>().color = c[totals.yellowFin[order].color];

                // Floats
                wc[0] = totals.yellowFin[order].weight;
                wc[1] = totals.yellowFin[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.yellowFin[order].name;
                text[3] = totals.countYellowFin.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                // Labelled in kilograms, with the figure at two decimals.
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // A set bYellow hides every later flag.
            return;
        }

        // The bronz block reads totals.bronz and countBronz.
        if (bBronz)
        {
            // Only the upper bound on order is checked.
            if (order < totals.countBronz)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.bronz[order].weight) * sizer;
                bronz.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                bronz.GetComponent<UISprite>().color = c[totals.bronz[order].color];

                // Floats
                wc[0] = totals.bronz[order].weight;
                wc[1] = totals.bronz[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.bronz[order].name;
                text[3] = totals.countBronz.ToString();
                // order 3 shows as rank 4.
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Returns regardless of the guard.
            return;
        }

        // The flag and sprite are named sun, while the count is countSunFish and the list is
        // totals.sun.
        if (bSun)
        {
            // countSunFish must not exceed the size of totals.sun.
            if (order < totals.countSunFish)
            {
                click.Play();
                // A 4 kg record gives 2 × sizer.
                float sizePr = Mathf.Sqrt(totals.sun[order].weight) * sizer;
                sun.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                sun.GetComponent<UISprite>().color = c[totals.sun[order].color];

                // Floats
                wc[0] = totals.sun[order].weight;
                wc[1] = totals.sun[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.sun[order].name;
                text[3] = totals.countSunFish.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Ends the search here.
            return;
        }

        // The stingRay block uses totals.stingRay, countStingRay and the stingRay sprite.
        if (bStingRay)
        {
            // With countStingRay 2, orders 0 and 1 are valid.
            if (order < totals.countStingRay)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.stingRay[order].weight) * sizer;
                stingRay.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                stingRay.GetComponent<UISprite>().color = c[totals.stingRay[order].color];

                // Floats
                wc[0] = totals.stingRay[order].weight;
                wc[1] = totals.stingRay[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.stingRay[order].name;
                text[3] = totals.countStingRay.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                // The weight label is in kilograms for this species.
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // A set bStingRay ends the search.
            return;
        }

        // The granddaddy block reads totals.granddaddy, with its count held in countGdaddy.
        if (bGranddaddy)
        {
            // countGdaddy is the only bound checked before totals.granddaddy is indexed.
            if (order < totals.countGdaddy)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.granddaddy[order].weight) * sizer;
                granddaddy.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                granddaddy.GetComponent<UISprite>().color = c[totals.granddaddy[order].color];

                // Floats
                wc[0] = totals.granddaddy[order].weight;
                wc[1] = totals.granddaddy[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.granddaddy[order].name;
                // The count label shows countGdaddy, so it can differ from the list length if the
                // two are kept apart.
                text[3] = totals.countGdaddy.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Returns whether or not a record was shown.
            return;
        }

        // The orangeRoughy block uses totals.orangeRoughy, countOrangeRoughy and the orangeRoughy
        // sprite.
        if (bOrangeRoughy)
        {
            // An out-of-range order leaves the sprite and the labels as they were.
            if (order < totals.countOrangeRoughy)
            {
                click.Play();
                // A 2.25 kg record gives 1.5 × sizer.
                float sizePr = Mathf.Sqrt(totals.orangeRoughy[order].weight) * sizer;
                orangeRoughy.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                orangeRoughy.GetComponent<UISprite>().color = c[totals.orangeRoughy[order].color];

                // Floats
                wc[0] = totals.orangeRoughy[order].weight;
                wc[1] = totals.orangeRoughy[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.orangeRoughy[order].name;
                text[3] = totals.countOrangeRoughy.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Ends the search for this call.
            return;
        }

        // The hoki block reads totals.hoki and countHoki.
        if (bHoki)
        {
            // Guarded by countHoki only, as in every block.
            if (order < totals.countHoki)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.hoki[order].weight) * sizer;
                hoki.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                hoki.GetComponent<UISprite>().color = c[totals.hoki[order].color];

                // Floats
                wc[0] = totals.hoki[order].weight;
                wc[1] = totals.hoki[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.hoki[order].name;
                text[3] = totals.countHoki.ToString();
                // The rank text is order plus one.
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // A set bHoki hides every later flag.
            return;
        }

        // The barracouta block uses totals.barracouta, countBarracouta and the barracouta sprite.
        if (bBarracouta)
        {
            // With countBarracouta 3 and order 3, nothing is shown.
            if (order < totals.countBarracouta)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.barracouta[order].weight) * sizer;
                barracouta.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                barracouta.GetComponent<UISprite>().color = c[totals.barracouta[order].color];

                // Floats
                wc[0] = totals.barracouta[order].weight;
                wc[1] = totals.barracouta[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.barracouta[order].name;
                text[3] = totals.countBarracouta.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                // Labelled in kilograms with two decimals.
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Returns regardless of the guard.
            return;
        }

        // The lingFish block reads totals.lingFish and countLingFish.
        if (bLingFish)
        {
            // order must be zero or more and below countLingFish.
            if (order < totals.countLingFish)
            {
                click.Play();
                // A 9 kg record gives 3 × sizer.
                float sizePr = Mathf.Sqrt(totals.lingFish[order].weight) * sizer;
                lingFish.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                lingFish.GetComponent<UISprite>().color = c[totals.lingFish[order].color];

                // Floats
                wc[0] = totals.lingFish[order].weight;
                wc[1] = totals.lingFish[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.lingFish[order].name;
                text[3] = totals.countLingFish.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Ends the search here.
            return;
        }

        // The flag is bBluenose and the sprite is bluenose, while the list is totals.blueNose and
        // the count is countBlueNose.
        if (bBluenose)
        {
            // countBlueNose bounds order for totals.blueNose.
            if (order < totals.countBlueNose)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.blueNose[order].weight) * sizer;
                bluenose.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                // The tint index comes from the blueNose record and is applied to the bluenose
                // sprite.
                bluenose.GetComponent<UISprite>().color = c[totals.blueNose[order].color];

                // Floats
                wc[0] = totals.blueNose[order].weight;
                wc[1] = totals.blueNose[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.blueNose[order].name;
                text[3] = totals.countBlueNose.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Returns whether or not a record was shown.
            return;
        }

        // The redCod block uses totals.redCod, countRedCod and the redCod sprite.
        if (bRedCod)
        {
            // With countRedCod 0, only the return runs.
            if (order < totals.countRedCod)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.redCod[order].weight) * sizer;
                redCod.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                redCod.GetComponent<UISprite>().color = c[totals.redCod[order].color];

                // Floats
                wc[0] = totals.redCod[order].weight;
                wc[1] = totals.redCod[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.redCod[order].name;
                text[3] = totals.countRedCod.ToString();
                // The rank text is order plus one.
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // A set bRedCod ends the search.
            return;
        }

        // The flag and sprite are named broadbill in lower case, while the list is
        // totals.broadBill and the count is countBroadBill.
        if (bBroadbill)
        {
            // countBroadBill must not exceed the size of totals.broadBill.
            if (order < totals.countBroadBill)
            {
                click.Play();
                // A 100 kg record gives 10 × sizer.
                float sizePr = Mathf.Sqrt(totals.broadBill[order].weight) * sizer;
                broadbill.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                broadbill.GetComponent<UISprite>().color = c[totals.broadBill[order].color];

                // Floats
                wc[0] = totals.broadBill[order].weight;
                wc[1] = totals.broadBill[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.broadBill[order].name;
                text[3] = totals.countBroadBill.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Ends the search for this call.
            return;
        }

        // The cardinalFish block reads totals.cardinalFish and countCardinalFish.
        if (bCardinalFish)
        {
            // An order at or past countCardinalFish is ignored without sound.
            if (order < totals.countCardinalFish)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.cardinalFish[order].weight) * sizer;
                cardinalFish.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                cardinalFish.GetComponent<UISprite>().color = c[totals.cardinalFish[order].color];

                // Floats
                wc[0] = totals.cardinalFish[order].weight;
                wc[1] = totals.cardinalFish[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.cardinalFish[order].name;
                text[3] = totals.countCardinalFish.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                // The weight is shown in kilograms.
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Returns regardless of the guard.
            return;
        }

        // The mackerel block uses totals.mackerel, countMackerel and the mackerel sprite.
        if (bMackerel)
        {
            // Guarded by countMackerel only.
            if (order < totals.countMackerel)
            {
                click.Play();
                // A 0.25 kg record gives 0.5 × sizer.
                float sizePr = Mathf.Sqrt(totals.mackerel[order].weight) * sizer;
                mackerel.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                mackerel.GetComponent<UISprite>().color = c[totals.mackerel[order].color];

                // Floats
                wc[0] = totals.mackerel[order].weight;
                wc[1] = totals.mackerel[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.mackerel[order].name;
                text[3] = totals.countMackerel.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // A set bMackerel hides every later flag.
            return;
        }

        // The gemFish block reads totals.gemFish and countGemFish.
        if (bGemFish)
        {
            // With countGemFish 4, valid orders are 0 to 3.
            if (order < totals.countGemFish)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.gemFish[order].weight) * sizer;
                gemFish.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                gemFish.GetComponent<UISprite>().color = c[totals.gemFish[order].color];

                // Floats
                wc[0] = totals.gemFish[order].weight;
                wc[1] = totals.gemFish[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.gemFish[order].name;
                text[3] = totals.countGemFish.ToString();
                // order 0 shows as #1.
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Ends the search here.
            return;
        }

        // The trumpeter block uses totals.trumpeter, countTrumpeter and the trumpeter sprite.
        if (bTrumpeter)
        {
            // order must be non-negative and below countTrumpeter.
            if (order < totals.countTrumpeter)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.trumpeter[order].weight) * sizer;
                trumpeter.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                trumpeter.GetComponent<UISprite>().color = c[totals.trumpeter[order].color];

                // Floats
                wc[0] = totals.trumpeter[order].weight;
                wc[1] = totals.trumpeter[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.trumpeter[order].name;
                text[3] = totals.countTrumpeter.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                // Labelled in kilograms.
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Returns whether or not a record was shown.
            return;
        }

        // The blueMarlin block reads totals.blueMarlin and countBlueMarlin and is the last block
        // before the next group of flags.
        if (bBlueMarlin)
        {
            // countBlueMarlin must not exceed the size of totals.blueMarlin.
            if (order < totals.countBlueMarlin)
            {
                click.Play();
                // A 400 kg record gives 20 × sizer.
                float sizePr = Mathf.Sqrt(totals.blueMarlin[order].weight) * sizer;
                blueMarlin.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                blueMarlin.GetComponent<UISprite>().color = c[totals.blueMarlin[order].color];

                // Floats
                wc[0] = totals.blueMarlin[order].weight;
                wc[1] = totals.blueMarlin[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.blueMarlin[order].name;
                text[3] = totals.countBlueMarlin.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Ends the search for this call.
            return;
        }

        // Insert for OPEN OCEAN - - - - - - - - - - 
        if (bBluefinTuna)
        {
            // The flag is bBluefinTuna and the sprite is bluefinTuna, while the list is
            // totals.blueFin and the count is countBlueFin.
            if (order < totals.countBlueFin)
            {
                click.Play();
                // A 36 kg record gives 6 × sizer.
                float sizePr = Mathf.Sqrt(totals.blueFin[order].weight) * sizer;
                bluefinTuna.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                bluefinTuna.GetComponent<UISprite>().color = c[totals.blueFin[order].color];

                // Floats
                wc[0] = totals.blueFin[order].weight;
                wc[1] = totals.blueFin[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.blueFin[order].name;
                text[3] = totals.countBlueFin.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // A set bBluefinTuna hides every later flag.
            return;
        }

        // The flag is bBigeye and the sprite is bigeye, while the list is totals.bigEye and the
        // count is countBigEye.
        if (bBigeye)
        {
            // countBigEye is the bound checked before totals.bigEye is indexed.
            if (order < totals.countBigEye)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.bigEye[order].weight) * sizer;
                bigeye.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                bigeye.GetComponent<UISprite>().color = c[totals.bigEye[order].color];

                // Floats
                wc[0] = totals.bigEye[order].weight;
                wc[1] = totals.bigEye[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.bigEye[order].name;
                // The count label shows countBigEye, the same for every order.
                text[3] = totals.countBigEye.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Returns regardless of the guard.
            return;
        }

        // The blackGoat block uses totals.blackGoat, countBlackGoat and the blackGoat sprite.
        if(bBlackGoat)
        {
            // With countBlackGoat 0, nothing changes.
            if (order < totals.countBlackGoat)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.blackGoat[order].weight) * sizer;
                blackGoat.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                blackGoat.GetComponent<UISprite>().color = c[totals.blackGoat[order].color];

                // Floats
                wc[0] = totals.blackGoat[order].weight;
                wc[1] = totals.blackGoat[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.blackGoat[order].name;
                text[3] = totals.countBlackGoat.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                // Labelled in kilograms with two decimals.
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Ends the search here.
            return;
        }

        // The flounder block reads totals.flounder and countFlounder.
        if (bFlounder)
        {
            // Only the upper bound on order is checked.
            if (order < totals.countFlounder)
            {
                click.Play();
                // A 1 kg record gives exactly sizer.
                float sizePr = Mathf.Sqrt(totals.flounder[order].weight) * sizer;
                flounder.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                flounder.GetComponent<UISprite>().color = c[totals.flounder[order].color];

                // Floats
                wc[0] = totals.flounder[order].weight;
                wc[1] = totals.flounder[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.flounder[order].name;
                text[3] = totals.countFlounder.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Returns whether or not a record was shown.
            return;
        }

        // The mirrorDory block uses totals.mirrorDory, countMirrorDory and the mirrorDory sprite.
        if (bMirrorDory)
        {
            // With countMirrorDory 2 and order 2, nothing is shown.
            if (order < totals.countMirrorDory)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.mirrorDory[order].weight) * sizer;
                mirrorDory.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                mirrorDory.GetComponent<UISprite>().color = c[totals.mirrorDory[order].color];

                // Floats
                wc[0] = totals.mirrorDory[order].weight;
                wc[1] = totals.mirrorDory[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.mirrorDory[order].name;
                text[3] = totals.countMirrorDory.ToString();
                // The rank text is order plus one.
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // A set bMirrorDory ends the search.
            return;
        }

        // The mako block reads totals.mako and countMako.
        if (bMako)
        {
            // countMako must not exceed the size of totals.mako.
            if (order < totals.countMako)
            {
                click.Play();
                // A 49 kg record gives 7 × sizer.
                float sizePr = Mathf.Sqrt(totals.mako[order].weight) * sizer;
                mako.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                mako.GetComponent<UISprite>().color = c[totals.mako[order].color];

                // Floats
                wc[0] = totals.mako[order].weight;
                wc[1] = totals.mako[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.mako[order].name;
                text[3] = totals.countMako.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Ends the search for this call.
            return;
        }

        // The smoothDory block uses totals.smoothDory, countSmoothDory and the smoothDory sprite.
        if (bSmoothDory)
        {
            // Guarded by countSmoothDory only.
            if (order < totals.countSmoothDory)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.smoothDory[order].weight) * sizer;
                smoothDory.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                smoothDory.GetComponent<UISprite>().color = c[totals.smoothDory[order].color];

                // Floats
                wc[0] = totals.smoothDory[order].weight;
                wc[1] = totals.smoothDory[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.smoothDory[order].name;
                text[3] = totals.countSmoothDory.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                // The weight is shown in kilograms.
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Returns regardless of the guard.
            return;
        }

        // The sweep block reads totals.sweep and countSweep and is the last block before the next
        // group of flags.
        if (bSweep)
        {
            // An order at or past countSweep is ignored without sound.
            if (order < totals.countSweep)
            {
                click.Play();
                // A 0.04 kg record gives 0.2 × sizer.
                float sizePr = Mathf.Sqrt(totals.sweep[order].weight) * sizer;
                sweep.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                sweep.GetComponent<UISprite>().color = c[totals.sweep[order].color];

                // Floats
                wc[0] = totals.sweep[order].weight;
                wc[1] = totals.sweep[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.sweep[order].name;
                text[3] = totals.countSweep.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // A set bSweep hides every later flag.
            return;
        }

        // Insert for UPPER SLOPE - - - - - - - - - - 
        if (bLemonfish)
        {
            // The lemonfish block uses totals.lemonfish, with its count in countLemonFish.
            if (order < totals.countLemonFish)
            {
                click.Play();
                // A 25 kg record gives 5 × sizer.
                float sizePr = Mathf.Sqrt(totals.lemonfish[order].weight) * sizer;
                lemonfish.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                lemonfish.GetComponent<UISprite>().color = c[totals.lemonfish[order].color];

                // Floats
                wc[0] = totals.lemonfish[order].weight;
                wc[1] = totals.lemonfish[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.lemonfish[order].name;
                text[3] = totals.countLemonFish.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Ends the search here.
            return;
        }

        // The spottedGrouper block reads totals.spottedGrouper and countSpottedGrouper and is the
        // last block before the next group of flags.
        if (bSpottedGrouper)
        {
            // countSpottedGrouper must not exceed the size of totals.spottedGrouper.
            if (order < totals.countSpottedGrouper)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.spottedGrouper[order].weight) * sizer;
                spottedGrouper.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                spottedGrouper.GetComponent<UISprite>().color = c[totals.spottedGrouper[order].color];

                // Floats
                wc[0] = totals.spottedGrouper[order].weight;
                wc[1] = totals.spottedGrouper[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.spottedGrouper[order].name;
                text[3] = totals.countSpottedGrouper.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Returns whether or not a record was shown.
            return;
        }

        // Insert for Counts
        if (bCommon)
        {
            // The common block uses totals.common, countCommon and the common sprite.
            if (order < totals.countCommon)
            {
                click.Play();
                // The scaling is the same square-root rule as the species blocks above, so a 4 kg
                // record gives 2 × sizer.
                float sizePr = Mathf.Sqrt(totals.common[order].weight) * sizer;
                common.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                common.GetComponent<UISprite>().color = c[totals.common[order].color];

                // Floats
                wc[0] = totals.common[order].weight;
                wc[1] = totals.common[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.common[order].name;
                text[3] = totals.countCommon.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                // From here the cash value is labelled as an amount fined instead of sold. The
                // number itself is still wc[1] at two decimals, so a cash of 50 shows as Fined:
                // $50.00.
                coin.text = "Fined: $" + text[1];
                nameF.text = text[2];
            }

            // Ends the search for this call.
            return;
        }

        // The hector block reads totals.hector and countHector.
        if (bHector)
        {
            // With countHector 0, nothing changes.
            if (order < totals.countHector)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.hector[order].weight) * sizer;
                hector.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                hector.GetComponent<UISprite>().color = c[totals.hector[order].color];

                // Floats
                wc[0] = totals.hector[order].weight;
                wc[1] = totals.hector[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.hector[order].name;
                text[3] = totals.countHector.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                // The cash is labelled as a fine, as in the common block.
                coin.text = "Fined: $" + text[1];
                nameF.text = text[2];
            }

            // Returns regardless of the guard.
            return;

        }

        // The orca block uses totals.orca, countOrca and the orca sprite.
        if (bOrca)
        {
            // order must be zero or more and below countOrca.
            if (order < totals.countOrca)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.orca[order].weight) * sizer;
                orca.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                orca.GetComponent<UISprite>().color = c[totals.orca[order].color];

                // Floats
                wc[0] = totals.orca[order].weight;
                wc[1] = totals.orca[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.orca[order].name;
                text[3] = totals.countOrca.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                // The cash is shown with the Fined prefix.
                coin.text = "Fined: $" + text[1];
                nameF.text = text[2];
            }

            // A set bOrca hides every later flag.
            return;
        }

        // The flag is bBottle and the sprite is bottle, while the list is totals.bottleNose and
        // the count is countBottleNose.
        if (bBottle)
        {
            // countBottleNose bounds order for totals.bottleNose.
            if (order < totals.countBottleNose)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.bottleNose[order].weight) * sizer;
                bottle.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                bottle.GetComponent<UISprite>().color = c[totals.bottleNose[order].color];

                // Floats
                wc[0] = totals.bottleNose[order].weight;
                wc[1] = totals.bottleNose[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.bottleNose[order].name;
                text[3] = totals.countBottleNose.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                // The cash is shown with the Fined prefix.
                coin.text = "Fined: $" + text[1];
                nameF.text = text[2];
            }

            // Ends the search here.
            return;
        }

        // The turtle block reads totals.turtle and countTurtle.
        if (bTurtle)
        {
            // An order at or past countTurtle is ignored without sound.
            if (order < totals.countTurtle)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.turtle[order].weight) * sizer;
                turtle.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                turtle.GetComponent<UISprite>().color = c[totals.turtle[order].color];

                // Floats
                wc[0] = totals.turtle[order].weight;
                wc[1] = totals.turtle[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.turtle[order].name;
                text[3] = totals.countTurtle.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                // This is the last block that labels the cash as a fine. The seal block that
                // follows goes back to Sold.
                coin.text = "Fined: $" + text[1];
                nameF.text = text[2];
            }

            // Returns whether or not a record was shown.
            return;

        }

        // The seal block uses totals.seal, countSeal and the seal sprite.
        if (bSeal)
        {
            // Guarded by countSeal only.
            if (order < totals.countSeal)
            {
                click.Play();
                float sizePr = Mathf.Sqrt(totals.seal[order].weight) * sizer;
                seal.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                seal.GetComponent<UISprite>().color = c[totals.seal[order].color];

                // Floats
                wc[0] = totals.seal[order].weight;
                wc[1] = totals.seal[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.seal[order].name;
                text[3] = totals.countSeal.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                // The cash goes back to the Sold prefix here, unlike the five blocks before.
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // A set bSeal ends the search.
            return;
        }

        // The blueWare block reads totals.blueWare and countBlueWare.
        if (bBlueWare)
        {
            // countBlueWare must not exceed the size of totals.blueWare.
            if (order < totals.countBlueWare)
            {
                click.Play();
                // A 9 kg record gives 3 × sizer.
                float sizePr = Mathf.Sqrt(totals.blueWare[order].weight) * sizer;
                blueWare.transform.localScale = new Vector3(sizePr, sizePr, this.transform.localScale.z);

                blueWare.GetComponent<UISprite>().color = c[totals.blueWare[order].color];

                // Floats
                wc[0] = totals.blueWare[order].weight;
                wc[1] = totals.blueWare[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
                text[2] = "Top 5 - " + totals.blueWare[order].name;
                text[3] = totals.countBlueWare.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
                weight.text = "Weight: " + text[0] + "kg";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
            }

            // Ends the search for this call.
            return;
        }

		// This is the last flag tested, so bAmber is reached only when every other flag is false.
		if(bAmber)
		{
			// With countAmber 3, orders 0 to 2 are shown and anything higher does nothing.
			if(order < totals.countAmber)
			{
                click.Play();
				// The amber sprite uses the same square-root scale: a size value of 16 gives 4 ×
				// sizer.
				float sizePr = Mathf.Sqrt(totals.amber[order].weight) * sizer;
				amber.transform.localScale = new Vector3 (sizePr, sizePr, this.transform.localScale.z);

				amber.GetComponent<UISprite> ().color = c [totals.amber [order].color];

                // Floats
                wc[0] = totals.amber[order].weight;
                wc[1] = totals.amber[order].cash;

                // Strings
                text[0] = wc[0].ToString("F2");
                text[1] = wc[1].ToString("F2");
				text[2] = "Top 5 - " + totals.amber[order].name;
				text[3] = totals.countAmber.ToString();
                text[4] = (order + 1).ToString();

                rank.text = "#" + text[4];
                count.text = text[3];
				// Here wc[0] is labelled Size with a cm2 suffix, so 12.3 is shown as Size:
				// 12.30cm2.
				weight.text = "Size: "+ text[0] + "cm2";
                coin.text = "Sold: $" + text[1];
                nameF.text = text[2];
			}

			// Returning here ends the method whether or not a record was shown, since no flag is
			// tested after bAmber.
			return;
		}
	}
}
