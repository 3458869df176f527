/*
 * Handlers that each show the first stored record of one species in a shared detail view. Every
 * handler resets order to 0, does nothing when that species' count in totals is below 1, and
 * otherwise plays click, calls ClearFishView, raises the species' flag and activates its object,
 * then scales and tints that object from the record. The record's weight and cash pass through wc
 * into the shared text slots, which feed the rank, count, weight, coin and name labels, while desc
 * gets a fixed string. The handlers share order, wc, text and the label fields, so whichever
 * handler ran last decides what the panel shows.
 */
using UnityEngine;

public partial class Buttons : MonoBehaviour
{
	/// <summary>
	/// Shows record 0 of totals.mackerel. The handlers below repeat these exact steps with their
	/// own count, list, flag and object, so the notes here also hold for them.
	/// </summary>
	public void MackerelFish()
	{
		// order is a field, so this reset also leaves it at 0 after the call; with it fixed at 0,
		// the test below amounts to countMackerel being at least 1.
		this.order = 0;
		// When countMackerel is 0 or negative nothing happens: no click, and the panel keeps
		// whatever the previous handler wrote. This count is the only guard on the list index used
		// below, so it must not be above 0 while the mackerel list is empty.
		if (this.order < this.totals.countMackerel)
		{
			this.click.Play();
			// ClearFishView runs before this species' flag and sprite are turned on, so the flag and
			// sprite set below come after anything it does.
			this.ClearFishView();
			this.bMackerel = true;
			this.mackerel.SetActive(true);
			// Scale grows with the square root of weight, so a fish four times heavier is drawn
			// only twice as large. For example, weight 16 with sizer 0.5 gives 4 × 0.5 = 2. A
			// negative weight would make Mathf.Sqrt return NaN.
			float size = Mathf.Sqrt(this.totals.mackerel[this.order].weight) * this.sizer;
			// X and Y both take the computed size, while Z is copied from this Buttons object's
			// own transform rather than from the mackerel object. The value is absolute, not
			// multiplied into the old scale, so pressing again gives the same size.
			this.mackerel.transform.localScale = new Vector3(size, size, base.transform.localScale.z);
			// The record's color field is used as an index into c, so it has to lie within c's
			// bounds or the lookup throws; the value found there tints the UISprite on the
			// mackerel object.
			this.mackerel.GetComponent<UISprite>().color = this.c[this.totals.mackerel[this.order].color];
			// Weight and cash are stored in wc slots 0 and 1 and formatted from there, so after
			// the call wc still holds the numbers of the last record shown.
			this.wc[0] = this.totals.mackerel[this.order].weight;
			this.wc[1] = this.totals.mackerel[this.order].cash;
			// F2 gives two decimals using the current culture: a weight of 3.456 becomes "3.46"
			// and a cash of 12 becomes "12.00", with a comma instead of the point under cultures
			// that use one.
			this.text[0] = this.wc[0].ToString("F2");
			this.text[1] = this.wc[1].ToString("F2");
			// The text slots are laid out as 0 weight, 1 cash, 2 title, 3 count, 4 rank, and the
			// label writes below read these slots instead of recomputing. A name of "Reef" gives
			// the title "Top 5 - Reef".
			this.text[2] = "Top 5 - " + this.totals.mackerel[this.order].name;
			// The count label shows how many records the species has, not the position: with
			// countMackerel at 3 it reads "3".
			this.text[3] = this.totals.countMackerel.ToString();
			// Rank is shown one-based, so order 0 gives "1" and the rank label then reads "#1".
			this.text[4] = (1 + this.order).ToString();
			this.rank.text = "#" + this.text[4];
			this.count.text = this.text[3];
			// A weight slot of "3.46" shows as "Weight: 3.46kg", and a cash slot of "12.00" shows
			// as "Sold: $12.00" on the next line.
			this.weight.text = "Weight: " + this.text[0] + "kg";
			this.coin.text = "Sold: $" + this.text[1];
			this.nameF.text = this.text[2];
			// The description is a fixed string for the species and does not depend on the record.
			this.desc.text = "Beautiful colouring on these fish make them easy to spot, although good eating they are annoying to fillet due to their size.";
		}
	}

	/// <summary>
	/// Same steps as MackerelFish, driven by countLingFish, the lingFish list, bLingFish and the
	/// lingFish object.
	/// </summary>
	public void Lingfish()
	{
		this.order = 0;
		// Only countLingFish is checked; lingFish is then indexed at 0 with no length test of its
		// own, so the count and the list have to agree.
		if (this.order < this.totals.countLingFish)
		{
			this.click.Play();
			this.ClearFishView();
			this.bLingFish = true;
			this.lingFish.SetActive(true);
			// A lingFish weight of 9 with sizer 1 yields a uniform scale of 3, and a weight of
			// 2.25 yields 1.5.
			float size = Mathf.Sqrt(this.totals.lingFish[this.order].weight) * this.sizer;
			this.lingFish.transform.localScale = new Vector3(size, size, base.transform.localScale.z);
			this.lingFish.GetComponent<UISprite>().color = this.c[this.totals.lingFish[this.order].color];
			this.wc[0] = this.totals.lingFish[this.order].weight;
			this.wc[1] = this.totals.lingFish[this.order].cash;
			this.text[0] = this.wc[0].ToString("F2");
			this.text[1] = this.wc[1].ToString("F2");
			this.text[2] = "Top 5 - " + this.totals.lingFish[this.order].name;
			this.text[3] = this.totals.countLingFish.ToString();
			this.text[4] = (1 + this.order).ToString();
			this.rank.text = "#" + this.text[4];
			this.count.text = this.text[3];
			this.weight.text = "Weight: " + this.text[0] + "kg";
			this.coin.text = "Sold: $" + this.text[1];
			this.nameF.text = this.text[2];
			this.desc.text = "Very ugly fish, but looks can be deceiving as they are great eating. very rare catch due to the depth they live at.";
		}
	}

	/// <summary>
	/// Fills the panel from redCod[0], gated by countRedCod and showing the redCod object.
	/// </summary>
	public void RedCodFish()
	{
		this.order = 0;
		if (this.order < this.totals.countRedCod)
		{
			this.click.Play();
			this.ClearFishView();
			this.bRedCod = true;
			this.redCod.SetActive(true);
			// Because the scale comes from the first record only, the drawn size reflects the
			// record at index 0 and not any other entry in the list.
			float size = Mathf.Sqrt(this.totals.redCod[this.order].weight) * this.sizer;
			this.redCod.transform.localScale = new Vector3(size, size, base.transform.localScale.z);
			this.redCod.GetComponent<UISprite>().color = this.c[this.totals.redCod[this.order].color];
			this.wc[0] = this.totals.redCod[this.order].weight;
			this.wc[1] = this.totals.redCod[this.order].cash;
			this.text[0] = this.wc[0].ToString("F2");
			this.text[1] = this.wc[1].ToString("F2");
			this.text[2] = "Top 5 - " + this.totals.redCod[this.order].name;
			this.text[3] = this.totals.countRedCod.ToString();
			this.text[4] = (1 + this.order).ToString();
			this.rank.text = "#" + this.text[4];
			this.count.text = this.text[3];
			this.weight.text = "Weight: " + this.text[0] + "kg";
			this.coin.text = "Sold: $" + this.text[1];
			this.nameF.text = this.text[2];
			this.desc.text = "Like Blue cod, red are good eating. Not the most sort after fish on the market they people say they are under rated.";
		}
	}

	/// <summary>
	/// Shows trumpeter[0] when countTrumpeter is at least 1, using bTrumpeter and the trumpeter
	/// object.
	/// </summary>
	public void TrumpeterFish()
	{
		this.order = 0;
		if (this.order < this.totals.countTrumpeter)
		{
			this.click.Play();
			this.ClearFishView();
			this.bTrumpeter = true;
			this.trumpeter.SetActive(true);
			float size = Mathf.Sqrt(this.totals.trumpeter[this.order].weight) * this.sizer;
			this.trumpeter.transform.localScale = new Vector3(size, size, base.transform.localScale.z);
			// No clamping is applied to the color index here, so a color value equal to or above
			// c's length throws instead of tinting.
			this.trumpeter.GetComponent<UISprite>().color = this.c[this.totals.trumpeter[this.order].color];
			this.wc[0] = this.totals.trumpeter[this.order].weight;
			this.wc[1] = this.totals.trumpeter[this.order].cash;
			this.text[0] = this.wc[0].ToString("F2");
			this.text[1] = this.wc[1].ToString("F2");
			this.text[2] = "Top 5 - " + this.totals.trumpeter[this.order].name;
			this.text[3] = this.totals.countTrumpeter.ToString();
			this.text[4] = (1 + this.order).ToString();
			this.rank.text = "#" + this.text[4];
			this.count.text = this.text[3];
			this.weight.text = "Weight: " + this.text[0] + "kg";
			this.coin.text = "Sold: $" + this.text[1];
			this.nameF.text = this.text[2];
			this.desc.text = "The elusive Trumpeter, fast and aware they make for a very hard target indeed.";
		}
	}

	/// <summary>
	/// Shows cardinalFish[0], gated by countCardinalFish, with bCardinalFish and the cardinalFish
	/// object.
	/// </summary>
	public void Cardinalfish()
	{
		this.order = 0;
		if (this.order < this.totals.countCardinalFish)
		{
			this.click.Play();
			this.ClearFishView();
			this.bCardinalFish = true;
			this.cardinalFish.SetActive(true);
			float size = Mathf.Sqrt(this.totals.cardinalFish[this.order].weight) * this.sizer;
			this.cardinalFish.transform.localScale = new Vector3(size, size, base.transform.localScale.z);
			this.cardinalFish.GetComponent<UISprite>().color = this.c[this.totals.cardinalFish[this.order].color];
			this.wc[0] = this.totals.cardinalFish[this.order].weight;
			this.wc[1] = this.totals.cardinalFish[this.order].cash;
			this.text[0] = this.wc[0].ToString("F2");
			this.text[1] = this.wc[1].ToString("F2");
			this.text[2] = "Top 5 - " + this.totals.cardinalFish[this.order].name;
			// The count is read from countCardinalFish, not from the list's length, so the label
			// can only be as accurate as that counter.
			this.text[3] = this.totals.countCardinalFish.ToString();
			this.text[4] = (1 + this.order).ToString();
			this.rank.text = "#" + this.text[4];
			this.count.text = this.text[3];
			this.weight.text = "Weight: " + this.text[0] + "kg";
			this.coin.text = "Sold: $" + this.text[1];
			this.nameF.text = this.text[2];
			this.desc.text = "Deep water movers, they can be found in large numbers and are pretty good eating. A good kill.";
		}
	}

	/// <summary>
	/// Shows blueMarlin[0] when countBlueMarlin is at least 1.
	/// </summary>
	public void BlueMarlin()
	{
		this.order = 0;
		if (this.order < this.totals.countBlueMarlin)
		{
			this.click.Play();
			this.ClearFishView();
			this.bBlueMarlin = true;
			this.blueMarlin.SetActive(true);
			// Large weights are compressed by the square root: weight 100 with sizer 0.1 gives 10
			// × 0.1 = 1, the same scale as weight 1 with sizer 1.
			float size = Mathf.Sqrt(this.totals.blueMarlin[this.order].weight) * this.sizer;
			this.blueMarlin.transform.localScale = new Vector3(size, size, base.transform.localScale.z);
			this.blueMarlin.GetComponent<UISprite>().color = this.c[this.totals.blueMarlin[this.order].color];
			this.wc[0] = this.totals.blueMarlin[this.order].weight;
			this.wc[1] = this.totals.blueMarlin[this.order].cash;
			this.text[0] = this.wc[0].ToString("F2");
			this.text[1] = this.wc[1].ToString("F2");
			this.text[2] = "Top 5 - " + this.totals.blueMarlin[this.order].name;
			this.text[3] = this.totals.countBlueMarlin.ToString();
			this.text[4] = (1 + this.order).ToString();
			this.rank.text = "#" + this.text[4];
			this.count.text = this.text[3];
			this.weight.text = "Weight: " + this.text[0] + "kg";
			this.coin.text = "Sold: $" + this.text[1];
			this.nameF.text = this.text[2];
			this.desc.text = "Massive fish, very fast pelagic species that loves to feed on skipjack tuna. every spearo's dream kill.";
		}
	}

	/// <summary>
	/// Reads the blueFin list and countBlueFin but raises bBluefinTuna and activates bluefinTuna,
	/// so a rename must touch both sets of names.
	/// </summary>
	public void BluefinTuna()
	{
		this.order = 0;
		if (this.order < this.totals.countBlueFin)
		{
			this.click.Play();
			this.ClearFishView();
			this.bBluefinTuna = true;
			this.bluefinTuna.SetActive(true);
			float size = Mathf.Sqrt(this.totals.blueFin[this.order].weight) * this.sizer;
			this.bluefinTuna.transform.localScale = new Vector3(size, size, base.transform.localScale.z);
			this.bluefinTuna.GetComponent<UISprite>().color = this.c[this.totals.blueFin[this.order].color];
			this.wc[0] = this.totals.blueFin[this.order].weight;
			this.wc[1] = this.totals.blueFin[this.order].cash;
			this.text[0] = this.wc[0].ToString("F2");
			this.text[1] = this.wc[1].ToString("F2");
			this.text[2] = "Top 5 - " + this.totals.blueFin[this.order].name;
			this.text[3] = this.totals.countBlueFin.ToString();
			this.text[4] = (1 + this.order).ToString();
			this.rank.text = "#" + this.text[4];
			this.count.text = this.text[3];
			this.weight.text = "Weight: " + this.text[0] + "kg";
			this.coin.text = "Sold: $" + this.text[1];
			this.nameF.text = this.text[2];
			// This description string is the same text that BigeyeTuna writes.
			this.desc.text = "Large tuna, New Zealand is one of the best locations in the world for hunting these mejestic beasts. Only the best spearo's land these.";
		}
	}

	/// <summary>
	/// Reads the bigEye list and countBigEye while raising bBigeye and showing the bigeye object.
	/// </summary>
	public void BigeyeTuna()
	{
		this.order = 0;
		if (this.order < this.totals.countBigEye)
		{
			this.click.Play();
			this.ClearFishView();
			this.bBigeye = true;
			this.bigeye.SetActive(true);
			float size = Mathf.Sqrt(this.totals.bigEye[this.order].weight) * this.sizer;
			this.bigeye.transform.localScale = new Vector3(size, size, base.transform.localScale.z);
			this.bigeye.GetComponent<UISprite>().color = this.c[this.totals.bigEye[this.order].color];
			this.wc[0] = this.totals.bigEye[this.order].weight;
			this.wc[1] = this.totals.bigEye[this.order].cash;
			this.text[0] = this.wc[0].ToString("F2");
			this.text[1] = this.wc[1].ToString("F2");
			this.text[2] = "Top 5 - " + this.totals.bigEye[this.order].name;
			// countBigEye goes to slot 3 and then to the count label, exactly as in the other
			// handlers.
			this.text[3] = this.totals.countBigEye.ToString();
			this.text[4] = (1 + this.order).ToString();
			this.rank.text = "#" + this.text[4];
			this.count.text = this.text[3];
			this.weight.text = "Weight: " + this.text[0] + "kg";
			this.coin.text = "Sold: $" + this.text[1];
			this.nameF.text = this.text[2];
			this.desc.text = "Large tuna, New Zealand is one of the best locations in the world for hunting these mejestic beasts. Only the best spearo's land these.";
		}
	}

	/// <summary>
	/// Despite its name, this handler reads countBlackGoat and the blackGoat list and shows the
	/// blackGoat object.
	/// </summary>
	public void BlackSpoted()
	{
		this.order = 0;
		if (this.order < this.totals.countBlackGoat)
		{
			this.click.Play();
			this.ClearFishView();
			this.bBlackGoat = true;
			this.blackGoat.SetActive(true);
			// A blackGoat weight of 0 gives a scale of 0 on X and Y, which draws the sprite with
			// no visible size.
			float size = Mathf.Sqrt(this.totals.blackGoat[this.order].weight) * this.sizer;
			this.blackGoat.transform.localScale = new Vector3(size, size, base.transform.localScale.z);
			this.blackGoat.GetComponent<UISprite>().color = this.c[this.totals.blackGoat[this.order].color];
			this.wc[0] = this.totals.blackGoat[this.order].weight;
			this.wc[1] = this.totals.blackGoat[this.order].cash;
			this.text[0] = this.wc[0].ToString("F2");
			this.text[1] = this.wc[1].ToString("F2");
			this.text[2] = "Top 5 - " + this.totals.blackGoat[this.order].name;
			this.text[3] = this.totals.countBlackGoat.ToString();
			this.text[4] = (1 + this.order).ToString();
			this.rank.text = "#" + this.text[4];
			this.count.text = this.text[3];
			this.weight.text = "Weight: " + this.text[0] + "kg";
			this.coin.text = "Sold: $" + this.text[1];
			this.nameF.text = this.text[2];
			this.desc.text = "Small bottom feeder, loves sand and is usually found in shellow waters. Good targets to get your eye in.";
		}
	}

	/// <summary>
	/// Shows flounder[0], gated by countFlounder, with bFlounder and the flounder object.
	/// </summary>
	public void Flounder()
	{
		this.order = 0;
		if (this.order < this.totals.countFlounder)
		{
			this.click.Play();
			this.ClearFishView();
			this.bFlounder = true;
			this.flounder.SetActive(true);
			float size = Mathf.Sqrt(this.totals.flounder[this.order].weight) * this.sizer;
			this.flounder.transform.localScale = new Vector3(size, size, base.transform.localScale.z);
			this.flounder.GetComponent<UISprite>().color = this.c[this.totals.flounder[this.order].color];
			this.wc[0] = this.totals.flounder[this.order].weight;
			this.wc[1] = this.totals.flounder[this.order].cash;
			this.text[0] = this.wc[0].ToString("F2");
			this.text[1] = this.wc[1].ToString("F2");
			this.text[2] = "Top 5 - " + this.totals.flounder[this.order].name;
			this.text[3] = this.totals.countFlounder.ToString();
			// With order reset to 0 the rank slot is "1" here as in every handler, so this panel
			// shows the first record only.
			this.text[4] = (1 + this.order).ToString();
			this.rank.text = "#" + this.text[4];
			this.count.text = this.text[3];
			this.weight.text = "Weight: " + this.text[0] + "kg";
			this.coin.text = "Sold: $" + this.text[1];
			this.nameF.text = this.text[2];
			this.desc.text = "Flat bottem dwelling fish found sometimes on a sandy bottoms although they do prefer mud. Good to eat";
		}
	}

	/// <summary>
	/// Shows mirrorDory[0] when countMirrorDory is at least 1.
	/// </summary>
	public void MirrorDory()
	{
		this.order = 0;
		if (this.order < this.totals.countMirrorDory)
		{
			this.click.Play();
			this.ClearFishView();
			this.bMirrorDory = true;
			this.mirrorDory.SetActive(true);
			float size = Mathf.Sqrt(this.totals.mirrorDory[this.order].weight) * this.sizer;
			this.mirrorDory.transform.localScale = new Vector3(size, size, base.transform.localScale.z);
			this.mirrorDory.GetComponent<UISprite>().color = this.c[this.totals.mirrorDory[this.order].color];
			this.wc[0] = this.totals.mirrorDory[this.order].weight;
			// The cash value is written to wc before formatting, so reading wc[1] after this call
			// returns this record's cash.
			this.wc[1] = this.totals.mirrorDory[this.order].cash;
			this.text[0] = this.wc[0].ToString("F2");
			this.text[1] = this.wc[1].ToString("F2");
			this.text[2] = "Top 5 - " + this.totals.mirrorDory[this.order].name;
			this.text[3] = this.totals.countMirrorDory.ToString();
			this.text[4] = (1 + this.order).ToString();
			this.rank.text = "#" + this.text[4];
			this.count.text = this.text[3];
			this.weight.text = "Weight: " + this.text[0] + "kg";
			this.coin.text = "Sold: $" + this.text[1];
			this.nameF.text = this.text[2];
			this.desc.text = "Very shiny skin, hence the name 'Mirror'. Deep water fish not often seen in the flesh.";
		}
	}

	/// <summary>
	/// Shows mako[0], gated by countMako, with bMako and the mako object.
	/// </summary>
	public void Mako()
	{
		this.order = 0;
		if (this.order < this.totals.countMako)
		{
			this.click.Play();
			this.ClearFishView();
			this.bMako = true;
			this.mako.SetActive(true);
			// A mako weight of 4 with sizer 2 gives 2 × 2 = 4 on both X and Y.
			float size = Mathf.Sqrt(this.totals.mako[this.order].weight) * this.sizer;
			this.mako.transform.localScale = new Vector3(size, size, base.transform.localScale.z);
			this.mako.GetComponent<UISprite>().color = this.c[this.totals.mako[this.order].color];
			this.wc[0] = this.totals.mako[this.order].weight;
			this.wc[1] = this.totals.mako[this.order].cash;
			this.text[0] = this.wc[0].ToString("F2");
			this.text[1] = this.wc[1].ToString("F2");
			this.text[2] = "Top 5 - " + this.totals.mako[this.order].name;
			this.text[3] = this.totals.countMako.ToString();
			this.text[4] = (1 + this.order).ToString();
			this.rank.text = "#" + this.text[4];
			this.count.text = this.text[3];
			this.weight.text = "Weight: " + this.text[0] + "kg";
			this.coin.text = "Sold: $" + this.text[1];
			this.nameF.text = this.text[2];
			this.desc.text = "Long lean shark when young, they thinken up once mature and can get very large. not a fish you want to have an encounter with.";
		}
	}

	/// <summary>
	/// Shows smoothDory[0] when countSmoothDory is at least 1, with bSmoothDory and the smoothDory
	/// object.
	/// </summary>
	public void SmoothDory()
	{
		this.order = 0;
		if (this.order < this.totals.countSmoothDory)
		{
			this.click.Play();
			this.ClearFishView();
			this.bSmoothDory = true;
			this.smoothDory.SetActive(true);
			float size = Mathf.Sqrt(this.totals.smoothDory[this.order].weight) * this.sizer;
			this.smoothDory.transform.localScale = new Vector3(size, size, base.transform.localScale.z);
			this.smoothDory.GetComponent<UISprite>().color = this.c[this.totals.smoothDory[this.order].color];
			this.wc[0] = this.totals.smoothDory[this.order].weight;
			this.wc[1] = this.totals.smoothDory[this.order].cash;
			this.text[0] = this.wc[0].ToString("F2");
			this.text[1] = this.wc[1].ToString("F2");
			this.text[2] = "Top 5 - " + this.totals.smoothDory[this.order].name;
			this.text[3] = this.totals.countSmoothDory.ToString();
			this.text[4] = (1 + this.order).ToString();
			this.rank.text = "#" + this.text[4];
			this.count.text = this.text[3];
			this.weight.text = "Weight: " + this.text[0] + "kg";
			this.coin.text = "Sold: $" + this.text[1];
			this.nameF.text = this.text[2];
			this.desc.text = "Deepest dory found in New Zealand waters, very rare sight indeed. Pretty good eating despite the look of it.";
		}
	}

	/// <summary>
	/// Shows sweep[0], gated by countSweep, with bSweep and the sweep object.
	/// </summary>
	public void Sweep()
	{
		this.order = 0;
		if (this.order < this.totals.countSweep)
		{
			this.click.Play();
			this.ClearFishView();
			this.bSweep = true;
			this.sweep.SetActive(true);
			float size = Mathf.Sqrt(this.totals.sweep[this.order].weight) * this.sizer;
			this.sweep.transform.localScale = new Vector3(size, size, base.transform.localScale.z);
			this.sweep.GetComponent<UISprite>().color = this.c[this.totals.sweep[this.order].color];
			this.wc[0] = this.totals.sweep[this.order].weight;
			this.wc[1] = this.totals.sweep[this.order].cash;
			// A sweep weight of 0.5 formats as "0.50", so the label reads "Weight: 0.50kg".
			this.text[0] = this.wc[0].ToString("F2");
			this.text[1] = this.wc[1].ToString("F2");
			this.text[2] = "Top 5 - " + this.totals.sweep[this.order].name;
			this.text[3] = this.totals.countSweep.ToString();
			this.text[4] = (1 + this.order).ToString();
			this.rank.text = "#" + this.text[4];
			this.count.text = this.text[3];
			this.weight.text = "Weight: " + this.text[0] + "kg";
			this.coin.text = "Sold: $" + this.text[1];
			this.nameF.text = this.text[2];
			this.desc.text = "Small silver Maomao, not really a fish you would target.";
		}
	}

	/// <summary>
	/// Shows spottedGrouper[0] when countSpottedGrouper is at least 1.
	/// </summary>
	public void SpottedGrouper()
	{
		this.order = 0;
		if (this.order < this.totals.countSpottedGrouper)
		{
			this.click.Play();
			this.ClearFishView();
			this.bSpottedGrouper = true;
			this.spottedGrouper.SetActive(true);
			float size = Mathf.Sqrt(this.totals.spottedGrouper[this.order].weight) * this.sizer;
			this.spottedGrouper.transform.localScale = new Vector3(size, size, base.transform.localScale.z);
			this.spottedGrouper.GetComponent<UISprite>().color = this.c[this.totals.spottedGrouper[this.order].color];
			this.wc[0] = this.totals.spottedGrouper[this.order].weight;
			this.wc[1] = this.totals.spottedGrouper[this.order].cash;
			this.text[0] = this.wc[0].ToString("F2");
			this.text[1] = this.wc[1].ToString("F2");
			this.text[2] = "Top 5 - " + this.totals.spottedGrouper[this.order].name;
			this.text[3] = this.totals.countSpottedGrouper.ToString();
			this.text[4] = (1 + this.order).ToString();
			this.rank.text = "#" + this.text[4];
			this.count.text = this.text[3];
			this.weight.text = "Weight: " + this.text[0] + "kg";
			this.coin.text = "Sold: $" + this.text[1];
			this.nameF.text = this.text[2];
			this.desc.text = "Smaller then northern hemospher Spotted Grouper, not really the best dinner just shoot for fun.";
		}
	}

	/// <summary>
	/// The count is named countLemonFish while the list, flag and object use the lemonfish
	/// spelling; all four belong to this handler.
	/// </summary>
	public void LemonFish()
	{
		this.order = 0;
		if (this.order < this.totals.countLemonFish)
		{
			this.click.Play();
			this.ClearFishView();
			this.bLemonfish = true;
			this.lemonfish.SetActive(true);
			float size = Mathf.Sqrt(this.totals.lemonfish[this.order].weight) * this.sizer;
			this.lemonfish.transform.localScale = new Vector3(size, size, base.transform.localScale.z);
			this.lemonfish.GetComponent<UISprite>().color = this.c[this.totals.lemonfish[this.order].color];
			this.wc[0] = this.totals.lemonfish[this.order].weight;
			this.wc[1] = this.totals.lemonfish[this.order].cash;
			this.text[0] = this.wc[0].ToString("F2");
			this.text[1] = this.wc[1].ToString("F2");
			this.text[2] = "Top 5 - " + this.totals.lemonfish[this.order].name;
			this.text[3] = this.totals.countLemonFish.ToString();
			this.text[4] = (1 + this.order).ToString();
			this.rank.text = "#" + this.text[4];
			this.count.text = this.text[3];
			this.weight.text = "Weight: " + this.text[0] + "kg";
			this.coin.text = "Sold: $" + this.text[1];
			this.nameF.text = this.text[2];
			this.desc.text = "This small shark is actually rather tasty, they are found in deep waters. Rare fish to land for your typical spearo.";
		}
	}

	/// <summary>
	/// Shows common[0], gated by countCommon, with bCommon and the common object.
	/// </summary>
	public void CommonD()
	{
		this.order = 0;
		if (this.order < this.totals.countCommon)
		{
			this.click.Play();
			this.ClearFishView();
			this.bCommon = true;
			this.common.SetActive(true);
			float size = Mathf.Sqrt(this.totals.common[this.order].weight) * this.sizer;
			this.common.transform.localScale = new Vector3(size, size, base.transform.localScale.z);
			this.common.GetComponent<UISprite>().color = this.c[this.totals.common[this.order].color];
			this.wc[0] = this.totals.common[this.order].weight;
			this.wc[1] = this.totals.common[this.order].cash;
			this.text[0] = this.wc[0].ToString("F2");
			this.text[1] = this.wc[1].ToString("F2");
			this.text[2] = "Top 5 - " + this.totals.common[this.order].name;
			this.text[3] = this.totals.countCommon.ToString();
			this.text[4] = (1 + this.order).ToString();
			this.rank.text = "#" + this.text[4];
			this.count.text = this.text[3];
			this.weight.text = "Weight: " + this.text[0] + "kg";
			// This handler labels the cash value "Fined: $" instead of "Sold: $"; the number
			// itself is formatted the same way, so a cash of 500 reads "Fined: $500.00".
			this.coin.text = "Fined: $" + this.text[1];
			this.nameF.text = this.text[2];
			this.desc.text = "This is one of the most common dolphin in New Zealand hence the name. You would never kill one of these beauties! unless your evil.";
		}
	}

	/// <summary>
	/// Shows hector[0] when countHector is at least 1, with the coin label using the "Fined"
	/// prefix.
	/// </summary>
	public void HectorD()
	{
		this.order = 0;
		if (this.order < this.totals.countHector)
		{
			this.click.Play();
			this.ClearFishView();
			this.bHector = true;
			this.hector.SetActive(true);
			float size = Mathf.Sqrt(this.totals.hector[this.order].weight) * this.sizer;
			this.hector.transform.localScale = new Vector3(size, size, base.transform.localScale.z);
			this.hector.GetComponent<UISprite>().color = this.c[this.totals.hector[this.order].color];
			this.wc[0] = this.totals.hector[this.order].weight;
			this.wc[1] = this.totals.hector[this.order].cash;
			this.text[0] = this.wc[0].ToString("F2");
			this.text[1] = this.wc[1].ToString("F2");
			this.text[2] = "Top 5 - " + this.totals.hector[this.order].name;
			this.text[3] = this.totals.countHector.ToString();
			this.text[4] = (1 + this.order).ToString();
			this.rank.text = "#" + this.text[4];
			this.count.text = this.text[3];
			this.weight.text = "Weight: " + this.text[0] + "kg";
			// As in CommonD, the cash slot is shown after "Fined: $".
			this.coin.text = "Fined: $" + this.text[1];
			this.nameF.text = this.text[2];
			this.desc.text = "This is the rarest and also smallest dolphin found in New Zealand. You would never kill one of these beauties! unless your evil.";
		}
	}

	/// <summary>
	/// Shows orca[0], gated by countOrca, with bOrca and the orca object and a "Fined" coin label.
	/// </summary>
	public void OrcaD()
	{
		this.order = 0;
		if (this.order < this.totals.countOrca)
		{
			this.click.Play();
			this.ClearFishView();
			this.bOrca = true;
			this.orca.SetActive(true);
			// An orca weight of 400 with sizer 0.05 gives 20 × 0.05 = 1.
			float size = Mathf.Sqrt(this.totals.orca[this.order].weight) * this.sizer;
			this.orca.transform.localScale = new Vector3(size, size, base.transform.localScale.z);
			this.orca.GetComponent<UISprite>().color = this.c[this.totals.orca[this.order].color];
			this.wc[0] = this.totals.orca[this.order].weight;
			this.wc[1] = this.totals.orca[this.order].cash;
			this.text[0] = this.wc[0].ToString("F2");
			this.text[1] = this.wc[1].ToString("F2");
			this.text[2] = "Top 5 - " + this.totals.orca[this.order].name;
			this.text[3] = this.totals.countOrca.ToString();
			this.text[4] = (1 + this.order).ToString();
			this.rank.text = "#" + this.text[4];
			this.count.text = this.text[3];
			this.weight.text = "Weight: " + this.text[0] + "kg";
			this.coin.text = "Fined: $" + this.text[1];
			this.nameF.text = this.text[2];
			this.desc.text = "Also known as the killer whale, these massive animals could almost swallow you whole, You would never kill one of these beauties! unless your evil.";
		}
	}

	/// <summary>
	/// Reads the bottleNose list and countBottleNose but raises bBottle and shows the bottle
	/// object.
	/// </summary>
	public void BottleNoseD()
	{
		this.order = 0;
		if (this.order < this.totals.countBottleNose)
		{
			this.click.Play();
			this.ClearFishView();
			this.bBottle = true;
			this.bottle.SetActive(true);
			float size = Mathf.Sqrt(this.totals.bottleNose[this.order].weight) * this.sizer;
			this.bottle.transform.localScale = new Vector3(size, size, base.transform.localScale.z);
			this.bottle.GetComponent<UISprite>().color = this.c[this.totals.bottleNose[this.order].color];
			this.wc[0] = this.totals.bottleNose[this.order].weight;
			this.wc[1] = this.totals.bottleNose[this.order].cash;
			this.text[0] = this.wc[0].ToString("F2");
			this.text[1] = this.wc[1].ToString("F2");
			this.text[2] = "Top 5 - " + this.totals.bottleNose[this.order].name;
			this.text[3] = this.totals.countBottleNose.ToString();
			this.text[4] = (1 + this.order).ToString();
			this.rank.text = "#" + this.text[4];
			this.count.text = this.text[3];
			this.weight.text = "Weight: " + this.text[0] + "kg";
			// Uses the "Fined" prefix like the other handlers from CommonD onward, up to Turtle.
			this.coin.text = "Fined: $" + this.text[1];
			this.nameF.text = this.text[2];
			this.desc.text = "Large intelligent dolphin that can grow up to half a tonne in weight. You would never kill one of these beauties, it would be totally frowned apon.";
		}
	}

	/// <summary>
	/// Shows turtle[0] when countTurtle is at least 1, with a "Fined" coin label.
	/// </summary>
	public void Turtle()
	{
		this.order = 0;
		if (this.order < this.totals.countTurtle)
		{
			this.click.Play();
			this.ClearFishView();
			this.bTurtle = true;
			this.turtle.SetActive(true);
			float size = Mathf.Sqrt(this.totals.turtle[this.order].weight) * this.sizer;
			this.turtle.transform.localScale = new Vector3(size, size, base.transform.localScale.z);
			this.turtle.GetComponent<UISprite>().color = this.c[this.totals.turtle[this.order].color];
			this.wc[0] = this.totals.turtle[this.order].weight;
			this.wc[1] = this.totals.turtle[this.order].cash;
			this.text[0] = this.wc[0].ToString("F2");
			this.text[1] = this.wc[1].ToString("F2");
			this.text[2] = "Top 5 - " + this.totals.turtle[this.order].name;
			this.text[3] = this.totals.countTurtle.ToString();
			this.text[4] = (1 + this.order).ToString();
			this.rank.text = "#" + this.text[4];
			this.count.text = this.text[3];
			this.weight.text = "Weight: " + this.text[0] + "kg";
			this.coin.text = "Fined: $" + this.text[1];
			this.nameF.text = this.text[2];
			this.desc.text = "Open ocean roaming , they are a rare site. If you are fortunate enough to view just admire there aligance as they drift through the currents.";
		}
	}

	/// <summary>
	/// Shows seal[0], gated by countSeal; unlike the handlers just above, its coin label uses
	/// "Sold".
	/// </summary>
	public void Seal()
	{
		this.order = 0;
		if (this.order < this.totals.countSeal)
		{
			this.click.Play();
			this.ClearFishView();
			this.bSeal = true;
			this.seal.SetActive(true);
			float size = Mathf.Sqrt(this.totals.seal[this.order].weight) * this.sizer;
			this.seal.transform.localScale = new Vector3(size, size, base.transform.localScale.z);
			this.seal.GetComponent<UISprite>().color = this.c[this.totals.seal[this.order].color];
			this.wc[0] = this.totals.seal[this.order].weight;
			this.wc[1] = this.totals.seal[this.order].cash;
			this.text[0] = this.wc[0].ToString("F2");
			this.text[1] = this.wc[1].ToString("F2");
			this.text[2] = "Top 5 - " + this.totals.seal[this.order].name;
			this.text[3] = this.totals.countSeal.ToString();
			this.text[4] = (1 + this.order).ToString();
			this.rank.text = "#" + this.text[4];
			this.count.text = this.text[3];
			this.weight.text = "Weight: " + this.text[0] + "kg";
			// The cash slot is shown after "Sold: $" here, not after "Fined: $".
			this.coin.text = "Sold: $" + this.text[1];
			this.nameF.text = this.text[2];
			this.desc.text = "Anoying mammal that likes to get up in your grill. Not a good option for a spear, would be anoying to deal with the aftermath.";
		}
	}

	/// <summary>
	/// Shows blueWare[0] when countBlueWare is at least 1, with bBlueWare and the blueWare object.
	/// </summary>
	public void BlueWare()
	{
		this.order = 0;
		if (this.order < this.totals.countBlueWare)
		{
			this.click.Play();
			this.ClearFishView();
			this.bBlueWare = true;
			this.blueWare.SetActive(true);
			float size = Mathf.Sqrt(this.totals.blueWare[this.order].weight) * this.sizer;
			this.blueWare.transform.localScale = new Vector3(size, size, base.transform.localScale.z);
			this.blueWare.GetComponent<UISprite>().color = this.c[this.totals.blueWare[this.order].color];
			this.wc[0] = this.totals.blueWare[this.order].weight;
			this.wc[1] = this.totals.blueWare[this.order].cash;
			this.text[0] = this.wc[0].ToString("F2");
			this.text[1] = this.wc[1].ToString("F2");
			this.text[2] = "Top 5 - " + this.totals.blueWare[this.order].name;
			this.text[3] = this.totals.countBlueWare.ToString();
			this.text[4] = (1 + this.order).ToString();
			this.rank.text = "#" + this.text[4];
			this.count.text = this.text[3];
			this.weight.text = "Weight: " + this.text[0] + "kg";
			this.coin.text = "Sold: $" + this.text[1];
			this.nameF.text = this.text[2];
			this.desc.text = "Common in the cooler waters at depths. Nice eating if you are lucky enough to stick one.";
		}
	}

	/// <summary>
	/// Shows amber[0], gated by countAmber, with bAmber and the amber object.
	/// </summary>
	public void Amber()
	{
		this.order = 0;
		if (this.order < this.totals.countAmber)
		{
			this.click.Play();
			this.ClearFishView();
			this.bAmber = true;
			this.amber.SetActive(true);
			// The weight field drives the scale here just as for the fish, so a value of 25 with
			// sizer 1 gives a scale of 5.
			float size = Mathf.Sqrt(this.totals.amber[this.order].weight) * this.sizer;
			this.amber.transform.localScale = new Vector3(size, size, base.transform.localScale.z);
			this.amber.GetComponent<UISprite>().color = this.c[this.totals.amber[this.order].color];
			this.wc[0] = this.totals.amber[this.order].weight;
			this.wc[1] = this.totals.amber[this.order].cash;
			this.text[0] = this.wc[0].ToString("F2");
			this.text[1] = this.wc[1].ToString("F2");
			this.text[2] = "Top 5 - " + this.totals.amber[this.order].name;
			this.text[3] = this.totals.countAmber.ToString();
			this.text[4] = (1 + this.order).ToString();
			this.rank.text = "#" + this.text[4];
			this.count.text = this.text[3];
			// The same weight value is labelled as a size in cm2 instead of kg, so 25 reads "Size:
			// 25.00cm2".
			this.weight.text = "Size: " + this.text[0] + "cm2";
			this.coin.text = "Sold: $" + this.text[1];
			this.nameF.text = this.text[2];
			this.desc.text = "Extremely rare, found on the surface it is also known as sperm whale vomit. worth a lot of money";
		}
	}
}
