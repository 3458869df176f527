/*
 * Shows the top-ranked catch record of one species in a shared detail panel. Every handler follows
 * the same path: it resets order to 0, returns silently if that species' count field is not above
 * 0, and otherwise plays the click sound, calls ClearFishView, sets the species flag and activates
 * its sprite. It then fills the panel from the totals record at that index. All handlers write
 * into the same text array, wc, and the rank, count, weight, coin, nameF and desc labels, so the
 * panel reflects whichever handler ran last. Each sprite is scaled by the square root of the
 * record's weight times sizer, and its color comes from c at the record's color index.
 */
using UnityEngine;

public partial class Buttons : MonoBehaviour {
	/// <summary>
	/// Handles the mullet entry. Because order is forced to 0 first, the guard only asks whether at
	/// least one mullet record exists. With countMullet at 0 the call does nothing at all, not even
	/// the click, and the panel keeps its previous content.
	/// </summary>
	public void Mullet(){
		 order=0;
		if(order<totals.countMullet){
			click.Play();
			// ClearFishView runs before this species' flag and sprite are set, so anything it resets
			// cannot undo the settings made below.
			ClearFishView();
			bMullet=true;
			mullet.SetActive(true);
			// Sprite area follows weight, because each side scales with the square root of the
			// weight times sizer. With weight 9 and sizer 0.5, s = 3 × 0.5 = 1.5. Doubling the
			// weight widens each side by about 1.41. A weight of 0 gives scale 0, so the sprite is
			// active but has no visible size.
			float s = Mathf.Sqrt(totals.mullet[order].weight) * sizer;
			// Only x and y take s. The z component is copied from this Buttons object's own
			// transform, not from the mullet sprite's transform.
			mullet.transform.localScale=new Vector3(s,s,transform.localScale.z);
			// The record's color value is used as an index into c, so it must be a valid index
			// there for the lookup to succeed.
			mullet.GetComponent<UISprite>().color=c[totals.mullet[order].color];
			// Weight and cash from the same record are stored side by side, so the weight and coin
			// labels always describe one catch.
			wc[0]=totals.mullet[order].weight;wc[1]=totals.mullet[order].cash;
			// F2 formats with two decimals in the current culture, so a weight of 3.456 becomes
			// "3.46". Cash is formatted the same way.
			text[0]=wc[0].ToString("F2");text[1]=wc[1].ToString("F2");
			text[2]="Top 5 - "+totals.mullet[order].name;
			// The count label shows the species' whole count field, which can be larger than five
			// even though the name label says "Top 5".
			text[3]=totals.countMullet.ToString();
			// Since order is 0 at this point, this always produces "1", and the rank label reads
			// "#1" for the record at index 0.
			text[4]=(order+1).ToString();
			// The text entries are built first and then copied into the labels, so text still
			// holds the last displayed values after the call returns.
			rank.text="#"+text[4];
			count.text=text[3];
			weight.text="Weight: "+text[0]+"kg";
			coin.text="Sold: $"+text[1];
			nameF.text=text[2];
			// The description is a fixed string per handler rather than a value taken from the
			// record.
			desc.text="Mullet are a shallow water fish that can also be found up rivers. Mullet are a timid fish which are good eating when smoked, making them sell okay.";
		}
	}
	/// <summary>
	/// Mirrors Mullet step for step. countBlueCod is the guard, totals.blueCod is the source, and
	/// bBlueCod with blueCod handle display. A positive countBlueCod is taken to mean
	/// totals.blueCod has an element at index 0.
	/// </summary>
	public void BlueCod(){
		order=0;
		if(order<totals.countBlueCod){
			click.Play();
			ClearFishView();
			bBlueCod=true;
			blueCod.SetActive(true);
			float s = Mathf.Sqrt(totals.blueCod[order].weight) * sizer;
			blueCod.transform.localScale=new Vector3(s,s,transform.localScale.z);
			blueCod.GetComponent<UISprite>().color=c[totals.blueCod[order].color];
			wc[0]=totals.blueCod[order].weight;wc[1]=totals.blueCod[order].cash;
			text[0]=wc[0].ToString("F2");text[1]=wc[1].ToString("F2");
			text[2]="Top 5 - "+totals.blueCod[order].name;
			text[3]=totals.countBlueCod.ToString();
			text[4]=(order+1).ToString();
			rank.text="#"+text[4];
			count.text=text[3];
			weight.text="Weight: "+text[0]+"kg";
			coin.text="Sold: $"+text[1];
			nameF.text=text[2];
			desc.text="Blue Cod are a deep water fish usually found on the bottom, they are good eating and have some value. A good fish to have on record, not many people have.";
		}
	}
	
	/// <summary>
	/// The naming is mixed here. The guard reads countLeather and the data comes from
	/// totals.leather, while the flag is bLeatherJack and the sprite is leatherJack. A rename has
	/// to keep all four linked.
	/// </summary>
	public void Leath(){
		order=0;
		if(order<totals.countLeather){
			click.Play();
			ClearFishView();
			bLeatherJack=true;
			leatherJack.SetActive(true);
			float s = Mathf.Sqrt(totals.leather[order].weight) * sizer;
			leatherJack.transform.localScale=new Vector3(s,s,transform.localScale.z);
			leatherJack.GetComponent<UISprite>().color=c[totals.leather[order].color];
			wc[0]=totals.leather[order].weight;wc[1]=totals.leather[order].cash;
			text[0]=wc[0].ToString("F2");text[1]=wc[1].ToString("F2");
			text[2]="Top 5 - "+totals.leather[order].name;
			text[3]=totals.countLeather.ToString();
			text[4]=(order+1).ToString();
			rank.text="#"+text[4];
			count.text=text[3];
			weight.text="Weight: "+text[0]+"kg";
			coin.text="Sold: $"+text[1];
			nameF.text=text[2];
			desc.text="Given the name Leather Jacket because you can peal the skin off with your bare hands. Okay eating but not saught after.";
		}
	}
	/// <summary>
	/// Squid entry. With countSquid at 0 the method returns before click.Play, so the panel keeps
	/// whatever the previous handler left in it.
	/// </summary>
	public void Squid(){
		order=0;
		if(order<totals.countSquid){
			click.Play();
			ClearFishView();
			bSquid=true;
			squid.SetActive(true);
			float s = Mathf.Sqrt(totals.squid[order].weight) * sizer;
			squid.transform.localScale=new Vector3(s,s,transform.localScale.z);
			squid.GetComponent<UISprite>().color=c[totals.squid[order].color];
			wc[0]=totals.squid[order].weight;wc[1]=totals.squid[order].cash;
			text[0]=wc[0].ToString("F2");text[1]=wc[1].ToString("F2");
			text[2]="Top 5 - "+totals.squid[order].name;
			text[3]=totals.countSquid.ToString();
			text[4]=(order+1).ToString();
			rank.text="#"+text[4];
			count.text=text[3];
			weight.text="Weight: "+text[0]+"kg";
			coin.text="Sold: $"+text[1];
			nameF.text=text[2];
			desc.text="Squid are a rare sight, if you land a shot ink will go everywhere, but well worth it once you get it on the boat.";
		}
	}
	/// <summary>
	/// Angel entry. Because order is reset on every call, pressing it again redisplays
	/// totals.angel[0] rather than stepping through further records.
	/// </summary>
	public void Angel(){
		order=0;
		if(order<totals.countAngel){
			click.Play();
			ClearFishView();
			bAngel=true;
			angel.SetActive(true);
			float s = Mathf.Sqrt(totals.angel[order].weight) * sizer;
			angel.transform.localScale=new Vector3(s,s,transform.localScale.z);
			angel.GetComponent<UISprite>().color=c[totals.angel[order].color];
			wc[0]=totals.angel[order].weight;wc[1]=totals.angel[order].cash;
			text[0]=wc[0].ToString("F2");text[1]=wc[1].ToString("F2");
			text[2]="Top 5 - "+totals.angel[order].name;
			text[3]=totals.countAngel.ToString();
			text[4]=(order+1).ToString();
			rank.text="#"+text[4];
			count.text=text[3];
			weight.text="Weight: "+text[0]+"kg";
			coin.text="Sold: $"+text[1];
			nameF.text=text[2];
			desc.text="Angel Fish are a common reef fish, not a target species, it would be a shame to shoot something so beautiful.";
		}
	}

	/// <summary>
	/// Rass entry, driven by countRass and totals.rass and shown through bRass and the rass sprite.
	/// </summary>
	public void Rass(){
		order=0;
		if(order<totals.countRass){
			click.Play();
			ClearFishView();
			bRass=true;
			rass.SetActive(true);
			// As in every handler, a weight of 4 with sizer 1 gives s = 2, and a weight of 16
			// gives s = 4. Four times the weight gives twice the width.
			float s = Mathf.Sqrt(totals.rass[order].weight) * sizer;
			rass.transform.localScale=new Vector3(s,s,transform.localScale.z);
			rass.GetComponent<UISprite>().color=c[totals.rass[order].color];
			wc[0]=totals.rass[order].weight;wc[1]=totals.rass[order].cash;
			text[0]=wc[0].ToString("F2");text[1]=wc[1].ToString("F2");
			text[2]="Top 5 - "+totals.rass[order].name;
			text[3]=totals.countRass.ToString();
			text[4]=(order+1).ToString();
			rank.text="#"+text[4];
			count.text=text[3];
			weight.text="Weight: "+text[0]+"kg";
			coin.text="Sold: $"+text[1];
			nameF.text=text[2];
			desc.text="Colourful reef fish that usually travel alone throughout kelp and rocks. Not very good eating. Rass are a shame to shoot, just soak up there beauty.";
		}
	}

	/// <summary>
	/// Demosile entry. It is guarded by countDemosile and reads totals.demosile[0] for scale, tint,
	/// weight, cash and name.
	/// </summary>
	public void Demosile(){
		order=0;
		if(order<totals.countDemosile){
			click.Play();
			ClearFishView();
			bDemosile=true;
			demosile.SetActive(true);
			float s = Mathf.Sqrt(totals.demosile[order].weight) * sizer;
			demosile.transform.localScale=new Vector3(s,s,transform.localScale.z);
			demosile.GetComponent<UISprite>().color=c[totals.demosile[order].color];
			wc[0]=totals.demosile[order].weight;wc[1]=totals.demosile[order].cash;
			text[0]=wc[0].ToString("F2");text[1]=wc[1].ToString("F2");
			text[2]="Top 5 - "+totals.demosile[order].name;
			text[3]=totals.countDemosile.ToString();
			text[4]=(order+1).ToString();
			rank.text="#"+text[4];
			count.text=text[3];
			weight.text="Weight: "+text[0]+"kg";
			coin.text="Sold: $"+text[1];
			nameF.text=text[2];
			desc.text="Small blue fish normally found on ledge faces feeding, given its size there is no point in shooting these, just admire their beauty.";
		}
	}
	/// <summary>
	/// RockCod entry. Weight and cash pass through wc before formatting, so wc holds this record's
	/// two values after the call.
	/// </summary>
	public void RockCod(){
		order=0;
		if(order<totals.countRockCod){
			click.Play();
			ClearFishView();
			bRockCod=true;
			rockCod.SetActive(true);
			float s = Mathf.Sqrt(totals.rockCod[order].weight) * sizer;
			rockCod.transform.localScale=new Vector3(s,s,transform.localScale.z);
			rockCod.GetComponent<UISprite>().color=c[totals.rockCod[order].color];
			wc[0]=totals.rockCod[order].weight;wc[1]=totals.rockCod[order].cash;
			text[0]=wc[0].ToString("F2");text[1]=wc[1].ToString("F2");
			// The name label prefixes the record's name with "Top 5 - " whatever the species'
			// count is.
			text[2]="Top 5 - "+totals.rockCod[order].name;
			text[3]=totals.countRockCod.ToString();
			text[4]=(order+1).ToString();
			rank.text="#"+text[4];
			count.text=text[3];
			weight.text="Weight: "+text[0]+"kg";
			coin.text="Sold: $"+text[1];
			nameF.text=text[2];
			desc.text="Most common type of cod who normally very close to rocks to stay camouflaged. Not worth shooting, terrible to eat.";
		}
	}
	/// <summary>
	/// BlueMoki entry, reading countBlueMoki and totals.blueMoki and showing the blueMoki sprite
	/// under bBlueMoki.
	/// </summary>
	public void BlueMoki(){
		order=0;
		if(order<totals.countBlueMoki){
			click.Play();
			ClearFishView();
			bBlueMoki=true;
			blueMoki.SetActive(true);
			float s = Mathf.Sqrt(totals.blueMoki[order].weight) * sizer;
			blueMoki.transform.localScale=new Vector3(s,s,transform.localScale.z);
			blueMoki.GetComponent<UISprite>().color=c[totals.blueMoki[order].color];
			wc[0]=totals.blueMoki[order].weight;wc[1]=totals.blueMoki[order].cash;
			text[0]=wc[0].ToString("F2");text[1]=wc[1].ToString("F2");
			text[2]="Top 5 - "+totals.blueMoki[order].name;
			text[3]=totals.countBlueMoki.ToString();
			text[4]=(order+1).ToString();
			rank.text="#"+text[4];
			count.text=text[3];
			weight.text="Weight: "+text[0]+"kg";
			coin.text="Sold: $"+text[1];
			nameF.text=text[2];
			desc.text="Like their red cousin they are very easy to shoot, although not as common. Tasty fish and fetch an okay price.";
		}
	}
	/// <summary>
	/// Goat entry, using countGoat, totals.goat, bGoat and the goat sprite, in the same order of
	/// steps as the other handlers.
	/// </summary>
	public void Goat(){
		order=0;
		if(order<totals.countGoat){
			click.Play();
			ClearFishView();
			bGoat=true;
			goat.SetActive(true);
			float s = Mathf.Sqrt(totals.goat[order].weight) * sizer;
			goat.transform.localScale=new Vector3(s,s,transform.localScale.z);
			goat.GetComponent<UISprite>().color=c[totals.goat[order].color];
			wc[0]=totals.goat[order].weight;wc[1]=totals.goat[order].cash;
			text[0]=wc[0].ToString("F2");text[1]=wc[1].ToString("F2");
			text[2]="Top 5 - "+totals.goat[order].name;
			text[3]=totals.countGoat.ToString();
			text[4]=(order+1).ToString();
			rank.text="#"+text[4];
			count.text=text[3];
			weight.text="Weight: "+text[0]+"kg";
			coin.text="Sold: $"+text[1];
			nameF.text=text[2];
			desc.text=" Bottom feeding fish, usually found in large numbers. Very small fish and are not worth hunting.";
		}
	}
	/// <summary>
	/// Reef entry. countReef gates access to totals.reef[0], so the two must stay in step for the
	/// index to be valid.
	/// </summary>
	public void Reef(){
		order=0;
		if(order<totals.countReef){
			click.Play();
			ClearFishView();
			bReef=true;
			reef.SetActive(true);
			float s = Mathf.Sqrt(totals.reef[order].weight) * sizer;
			reef.transform.localScale=new Vector3(s,s,transform.localScale.z);
			reef.GetComponent<UISprite>().color=c[totals.reef[order].color];
			wc[0]=totals.reef[order].weight;wc[1]=totals.reef[order].cash;
			text[0]=wc[0].ToString("F2");text[1]=wc[1].ToString("F2");
			text[2]="Top 5 - "+totals.reef[order].name;
			text[3]=totals.countReef.ToString();
			text[4]=(order+1).ToString();
			rank.text="#"+text[4];
			count.text=text[3];
			weight.text="Weight: "+text[0]+"kg";
			coin.text="Sold: $"+text[1];
			nameF.text=text[2];
			desc.text="Strange reef fish given its namem due to its colouring and snout. Not the best eating, doesnt fetch a good price.";
		}
	}
	/// <summary>
	/// Strip entry, reading countStrip and totals.strip and displaying through bStrip and the strip
	/// sprite.
	/// </summary>
	public void Strip(){
		order=0;
		if(order<totals.countStrip){
			click.Play();
			ClearFishView();
			bStrip=true;
			strip.SetActive(true);
			float s = Mathf.Sqrt(totals.strip[order].weight) * sizer;
			strip.transform.localScale=new Vector3(s,s,transform.localScale.z);
			strip.GetComponent<UISprite>().color=c[totals.strip[order].color];
			wc[0]=totals.strip[order].weight;wc[1]=totals.strip[order].cash;
			text[0]=wc[0].ToString("F2");text[1]=wc[1].ToString("F2");
			text[2]="Top 5 - "+totals.strip[order].name;
			text[3]=totals.countStrip.ToString();
			text[4]=(order+1).ToString();
			rank.text="#"+text[4];
			count.text=text[3];
			weight.text="Weight: "+text[0]+"kg";
			coin.text="Sold: $"+text[1];
			nameF.text=text[2];
			desc.text="A large roving carnivourous pelagic fish, extremely rare. If you see you must pull trigger. Good luck landing.";
		}
	}
	/// <summary>
	/// Mahi entry, guarded by countMahi, with data from totals.mahi and display through bMahi and
	/// mahi.
	/// </summary>
	public void Mahi(){
		order=0;
		if(order<totals.countMahi){
			click.Play();
			ClearFishView();
			bMahi=true;
			mahi.SetActive(true);
			// s depends only on weight, so two records of equal weight draw at the same size
			// whatever their cash value.
			float s = Mathf.Sqrt(totals.mahi[order].weight) * sizer;
			mahi.transform.localScale=new Vector3(s,s,transform.localScale.z);
			mahi.GetComponent<UISprite>().color=c[totals.mahi[order].color];
			wc[0]=totals.mahi[order].weight;wc[1]=totals.mahi[order].cash;
			text[0]=wc[0].ToString("F2");text[1]=wc[1].ToString("F2");
			text[2]="Top 5 - "+totals.mahi[order].name;
			text[3]=totals.countMahi.ToString();
			text[4]=(order+1).ToString();
			rank.text="#"+text[4];
			count.text=text[3];
			weight.text="Weight: "+text[0]+"kg";
			coin.text="Sold: $"+text[1];
			nameF.text=text[2];
			desc.text="Surface dwelling pelagic fish with vibrant neon green colouring found in open water. Very good eating and is a must kill if seen.";
		}
	}
	/// <summary>
	/// The flag here is bYellow rather than a YellowFin-named field, while the count, collection
	/// and sprite all use the YellowFin name.
	/// </summary>
	public void YellowFin(){
		order=0;
		if(order<totals.countYellowFin){
			click.Play();
			ClearFishView();
			bYellow=true;
			yellowFin.SetActive(true);
			float s = Mathf.Sqrt(totals.yellowFin[order].weight) * sizer;
			yellowFin.transform.localScale=new Vector3(s,s,transform.localScale.z);
			yellowFin.GetComponent<UISprite>().color=c[totals.yellowFin[order].color];
			wc[0]=totals.yellowFin[order].weight;wc[1]=totals.yellowFin[order].cash;
			text[0]=wc[0].ToString("F2");text[1]=wc[1].ToString("F2");
			text[2]="Top 5 - "+totals.yellowFin[order].name;
			text[3]=totals.countYellowFin.ToString();
			text[4]=(order+1).ToString();
			rank.text="#"+text[4];
			count.text=text[3];
			weight.text="Weight: "+text[0]+"kg";
			coin.text="Sold: $"+text[1];
			nameF.text=text[2];
			desc.text="Large balls of muscle, Yellowfin are a very fast open water predator. Awesome prize fish to tick off your bucket list.";
		}
	}
	/// <summary>
	/// Sail entry, reading countSail and totals.sail and activating the sail sprite under bSail.
	/// </summary>
	public void Sail(){
		order=0;
		if(order<totals.countSail){
			click.Play();
			ClearFishView();
			bSail=true;
			sail.SetActive(true);
			float s = Mathf.Sqrt(totals.sail[order].weight) * sizer;
			sail.transform.localScale=new Vector3(s,s,transform.localScale.z);
			sail.GetComponent<UISprite>().color=c[totals.sail[order].color];
			wc[0]=totals.sail[order].weight;wc[1]=totals.sail[order].cash;
			text[0]=wc[0].ToString("F2");text[1]=wc[1].ToString("F2");
			text[2]="Top 5 - "+totals.sail[order].name;
			text[3]=totals.countSail.ToString();
			text[4]=(order+1).ToString();
			rank.text="#"+text[4];
			count.text=text[3];
			weight.text="Weight: "+text[0]+"kg";
			coin.text="Sold: $"+text[1];
			nameF.text=text[2];
			desc.text="Very rare sight, with a large distinctive sail sprung upon its back. Would be a shame to kill. Fetch a good price as are delicous smoked.";
		}
	}
	/// <summary>
	/// Wahoo entry, guarded by countWahoo, with the record taken from totals.wahoo[0].
	/// </summary>
	public void Wahoo(){
		order=0;
		if(order<totals.countWahoo){
			click.Play();
			ClearFishView();
			bWahoo=true;
			wahoo.SetActive(true);
			float s = Mathf.Sqrt(totals.wahoo[order].weight) * sizer;
			wahoo.transform.localScale=new Vector3(s,s,transform.localScale.z);
			wahoo.GetComponent<UISprite>().color=c[totals.wahoo[order].color];
			wc[0]=totals.wahoo[order].weight;wc[1]=totals.wahoo[order].cash;
			text[0]=wc[0].ToString("F2");text[1]=wc[1].ToString("F2");
			text[2]="Top 5 - "+totals.wahoo[order].name;
			text[3]=totals.countWahoo.ToString();
			text[4]=(order+1).ToString();
			rank.text="#"+text[4];
			count.text=text[3];
			weight.text="Weight: "+text[0]+"kg";
			coin.text="Sold: $"+text[1];
			nameF.text=text[2];
			desc.text="Spearfisherman's dream fish, great eating and very sought after. Huge bragging rights if you can land one of these rare beauties.";
		}
	}
	/// <summary>
	/// Skip entry. Despite the method name, it displays totals.skip[0] like every other handler and
	/// does not advance anything.
	/// </summary>
	public void Skip(){
		order=0;
		if(order<totals.countSkip){
			click.Play();
			ClearFishView();
			bSkip=true;
			skip.SetActive(true);
			float s = Mathf.Sqrt(totals.skip[order].weight) * sizer;
			skip.transform.localScale=new Vector3(s,s,transform.localScale.z);
			skip.GetComponent<UISprite>().color=c[totals.skip[order].color];
			wc[0]=totals.skip[order].weight;wc[1]=totals.skip[order].cash;
			text[0]=wc[0].ToString("F2");text[1]=wc[1].ToString("F2");
			text[2]="Top 5 - "+totals.skip[order].name;
			text[3]=totals.countSkip.ToString();
			text[4]=(order+1).ToString();
			rank.text="#"+text[4];
			count.text=text[3];
			weight.text="Weight: "+text[0]+"kg";
			coin.text="Sold: $"+text[1];
			nameF.text=text[2];
			desc.text="Very fast fish, they make for a hard target. Not very good eating but a favourite food for large pelagic fish species.";
		}
	}
	/// <summary>
	/// The guard uses countSunFish while the data comes from totals.sun. The sprite is sun and the
	/// flag is bSun.
	/// </summary>
	public void Sun(){
		order=0;
		if(order<totals.countSunFish){
			click.Play();
			ClearFishView();
			bSun=true;
			sun.SetActive(true);
			float s = Mathf.Sqrt(totals.sun[order].weight) * sizer;
			sun.transform.localScale=new Vector3(s,s,transform.localScale.z);
			sun.GetComponent<UISprite>().color=c[totals.sun[order].color];
			wc[0]=totals.sun[order].weight;wc[1]=totals.sun[order].cash;
			text[0]=wc[0].ToString("F2");text[1]=wc[1].ToString("F2");
			text[2]="Top 5 - "+totals.sun[order].name;
			text[3]=totals.countSunFish.ToString();
			text[4]=(order+1).ToString();
			rank.text="#"+text[4];
			count.text=text[3];
			weight.text="Weight: "+text[0]+"kg";
			coin.text="Sold: $"+text[1];
			nameF.text=text[2];
			desc.text="Surface dweller, they bask in the sun soaking up the warmth. it would be hard press to land such a large fish";
		}
	}
	/// <summary>
	/// Bronzy reads countBronz and totals.bronz and shows the bronz sprite under flag bBronz.
	/// </summary>
	public void Bronzy(){
		order=0;
		if(order<totals.countBronz){
			click.Play();
			ClearFishView();
			bBronz=true;
			bronz.SetActive(true);
			float s = Mathf.Sqrt(totals.bronz[order].weight) * sizer;
			bronz.transform.localScale=new Vector3(s,s,transform.localScale.z);
			bronz.GetComponent<UISprite>().color=c[totals.bronz[order].color];
			wc[0]=totals.bronz[order].weight;wc[1]=totals.bronz[order].cash;
			text[0]=wc[0].ToString("F2");text[1]=wc[1].ToString("F2");
			text[2]="Top 5 - "+totals.bronz[order].name;
			text[3]=totals.countBronz.ToString();
			text[4]=(order+1).ToString();
			rank.text="#"+text[4];
			count.text=text[3];
			weight.text="Weight: "+text[0]+"kg";
			coin.text="Sold: $"+text[1];
			nameF.text=text[2];
			desc.text="Very aggressive shark will try and bully you off your kingfish kills";
		}
	}
	/// <summary>
	/// OrangeRoughy entry, using countOrangeRoughy, totals.orangeRoughy, bOrangeRoughy and
	/// orangeRoughy.
	/// </summary>
	public void OrangeRoughy(){
		order=0;
		if(order<totals.countOrangeRoughy){
			click.Play();
			ClearFishView();
			bOrangeRoughy=true;
			orangeRoughy.SetActive(true);
			float s = Mathf.Sqrt(totals.orangeRoughy[order].weight) * sizer;
			orangeRoughy.transform.localScale=new Vector3(s,s,transform.localScale.z);
			orangeRoughy.GetComponent<UISprite>().color=c[totals.orangeRoughy[order].color];
			wc[0]=totals.orangeRoughy[order].weight;wc[1]=totals.orangeRoughy[order].cash;
			text[0]=wc[0].ToString("F2");text[1]=wc[1].ToString("F2");
			text[2]="Top 5 - "+totals.orangeRoughy[order].name;
			text[3]=totals.countOrangeRoughy.ToString();
			text[4]=(order+1).ToString();
			rank.text="#"+text[4];
			count.text=text[3];
			// The weight label appends "kg" to the F2 string, so a weight of 12.5 reads "Weight:
			// 12.50kg" in a culture that uses a dot as the decimal separator.
			weight.text="Weight: "+text[0]+"kg";
			coin.text="Sold: $"+text[1];
			nameF.text=text[2];
			desc.text="Very slow growing fish they can live for over 100 years, very deep fish likes cold waters, delicacy";
		}
	}
	/// <summary>
	/// Hoki entry, guarded by countHoki, with data from totals.hoki and display through bHoki and
	/// hoki.
	/// </summary>
	public void Hoki(){
		order=0;
		if(order<totals.countHoki){
			click.Play();
			ClearFishView();
			bHoki=true;
			hoki.SetActive(true);
			float s = Mathf.Sqrt(totals.hoki[order].weight) * sizer;
			hoki.transform.localScale=new Vector3(s,s,transform.localScale.z);
			hoki.GetComponent<UISprite>().color=c[totals.hoki[order].color];
			wc[0]=totals.hoki[order].weight;wc[1]=totals.hoki[order].cash;
			text[0]=wc[0].ToString("F2");text[1]=wc[1].ToString("F2");
			text[2]="Top 5 - "+totals.hoki[order].name;
			text[3]=totals.countHoki.ToString();
			text[4]=(order+1).ToString();
			rank.text="#"+text[4];
			count.text=text[3];
			weight.text="Weight: "+text[0]+"kg";
			coin.text="Sold: $"+text[1];
			nameF.text=text[2];
			desc.text="Hoki are the quintessential fish found in 'fish n chip' shops around NewZealand, they are a deep water fish and can grow up to 1.3m long";
		}
	}

	/// <summary>
	/// Barracouta entry, reading countBarracouta and totals.barracouta and activating the
	/// barracouta sprite under bBarracouta.
	/// </summary>
	public void Barracouta(){
		order=0;
		if(order<totals.countBarracouta){
			click.Play();
			ClearFishView();
			bBarracouta=true;
			barracouta.SetActive(true);
			float s = Mathf.Sqrt(totals.barracouta[order].weight) * sizer;
			barracouta.transform.localScale=new Vector3(s,s,transform.localScale.z);
			barracouta.GetComponent<UISprite>().color=c[totals.barracouta[order].color];
			wc[0]=totals.barracouta[order].weight;wc[1]=totals.barracouta[order].cash;
			text[0]=wc[0].ToString("F2");text[1]=wc[1].ToString("F2");
			text[2]="Top 5 - "+totals.barracouta[order].name;
			text[3]=totals.countBarracouta.ToString();
			text[4]=(order+1).ToString();
			rank.text="#"+text[4];
			count.text=text[3];
			weight.text="Weight: "+text[0]+"kg";
			coin.text="Sold: $"+text[1];
			nameF.text=text[2];
			desc.text="Snake like in motion, considered the ugliest fish in these waters you would never eat. Just kill it";
		}
	}

	/// <summary>
	/// StingRay entry, guarded by countStingRay, with data from totals.stingRay and display through
	/// bStingRay and stingRay.
	/// </summary>
	public void StingRay(){
		order=0;
		if(order<totals.countStingRay){
			click.Play();
			ClearFishView();
			bStingRay=true;
			stingRay.SetActive(true);
			float s = Mathf.Sqrt(totals.stingRay[order].weight) * sizer;
			stingRay.transform.localScale=new Vector3(s,s,transform.localScale.z);
			stingRay.GetComponent<UISprite>().color=c[totals.stingRay[order].color];
			wc[0]=totals.stingRay[order].weight;wc[1]=totals.stingRay[order].cash;
			text[0]=wc[0].ToString("F2");text[1]=wc[1].ToString("F2");
			text[2]="Top 5 - "+totals.stingRay[order].name;
			text[3]=totals.countStingRay.ToString();
			text[4]=(order+1).ToString();
			rank.text="#"+text[4];
			count.text=text[3];
			weight.text="Weight: "+text[0]+"kg";
			coin.text="Sold: $"+text[1];
			nameF.text=text[2];
			desc.text="Flat bottem dweller, you would never consider shooting one. would have the friction of a satellite dish going through water";
		}
	}

	/// <summary>
	/// The guard field is countGdaddy while the collection is totals.granddaddy. The flag and
	/// sprite use the Granddaddy name.
	/// </summary>
	public void Granddaddy(){
		order=0;
		if(order<totals.countGdaddy){
			click.Play();
			ClearFishView();
			bGranddaddy=true;
			granddaddy.SetActive(true);
			float s = Mathf.Sqrt(totals.granddaddy[order].weight) * sizer;
			granddaddy.transform.localScale=new Vector3(s,s,transform.localScale.z);
			granddaddy.GetComponent<UISprite>().color=c[totals.granddaddy[order].color];
			wc[0]=totals.granddaddy[order].weight;wc[1]=totals.granddaddy[order].cash;
			text[0]=wc[0].ToString("F2");text[1]=wc[1].ToString("F2");
			text[2]="Top 5 - "+totals.granddaddy[order].name;
			text[3]=totals.countGdaddy.ToString();
			text[4]=(order+1).ToString();
			rank.text="#"+text[4];
			count.text=text[3];
			weight.text="Weight: "+text[0]+"kg";
			coin.text="Sold: $"+text[1];
			nameF.text=text[2];
			desc.text="Also knowen as a Scorpion fish the Granddaddy is a beautiful eating fish, well worth the effort.";
		}
	}

	/// <summary>
	/// The collection is totals.broadBill with a capital B, but the sprite is broadbill and the
	/// flag is bBroadbill. Keep these spellings when editing.
	/// </summary>
	public void BroadBill(){
		order=0;
		if(order<totals.countBroadBill){
			click.Play();
			ClearFishView();
			bBroadbill=true;
			broadbill.SetActive(true);
			float s = Mathf.Sqrt(totals.broadBill[order].weight) * sizer;
			broadbill.transform.localScale=new Vector3(s,s,transform.localScale.z);
			broadbill.GetComponent<UISprite>().color=c[totals.broadBill[order].color];
			wc[0]=totals.broadBill[order].weight;wc[1]=totals.broadBill[order].cash;
			text[0]=wc[0].ToString("F2");text[1]=wc[1].ToString("F2");
			text[2]="Top 5 - "+totals.broadBill[order].name;
			text[3]=totals.countBroadBill.ToString();
			text[4]=(order+1).ToString();
			rank.text="#"+text[4];
			count.text=text[3];
			weight.text="Weight: "+text[0]+"kg";
			coin.text="Sold: $"+text[1];
			nameF.text=text[2];
			desc.text="This unique swordfish is actually closer in family to a shark, they always fight to the death.";
		}
	}
	/// <summary>
	/// Gemfish uses countGemFish, totals.gemFish, bGemFish and the gemFish sprite.
	/// </summary>
	public void Gemfish(){
		order=0;
		if(order<totals.countGemFish){
			click.Play();
			ClearFishView();
			bGemFish=true;
			gemFish.SetActive(true);
			float s = Mathf.Sqrt(totals.gemFish[order].weight) * sizer;
			gemFish.transform.localScale=new Vector3(s,s,transform.localScale.z);
			gemFish.GetComponent<UISprite>().color=c[totals.gemFish[order].color];
			wc[0]=totals.gemFish[order].weight;wc[1]=totals.gemFish[order].cash;
			text[0]=wc[0].ToString("F2");text[1]=wc[1].ToString("F2");
			text[2]="Top 5 - "+totals.gemFish[order].name;
			text[3]=totals.countGemFish.ToString();
			text[4]=(order+1).ToString();
			rank.text="#"+text[4];
			count.text=text[3];
			weight.text="Weight: "+text[0]+"kg";
			coin.text="Sold: $"+text[1];
			nameF.text=text[2];
			desc.text="Unlike there brother species Barracouta these fish are beatuful eating and well worth the kill.";
		}
	}

	/// <summary>
	/// Bluenoser reads countBlueNose and totals.blueNose and displays the bluenose sprite under
	/// flag bBluenose.
	/// </summary>
	public void Bluenoser(){
		order=0;
		if(order<totals.countBlueNose){
			click.Play();
			ClearFishView();
			bBluenose=true;
			bluenose.SetActive(true);
			float s = Mathf.Sqrt(totals.blueNose[order].weight) * sizer;
			bluenose.transform.localScale=new Vector3(s,s,transform.localScale.z);
			bluenose.GetComponent<UISprite>().color=c[totals.blueNose[order].color];
			wc[0]=totals.blueNose[order].weight;wc[1]=totals.blueNose[order].cash;
			text[0]=wc[0].ToString("F2");text[1]=wc[1].ToString("F2");
			text[2]="Top 5 - "+totals.blueNose[order].name;
			text[3]=totals.countBlueNose.ToString();
			text[4]=(order+1).ToString();
			// As in each handler, the rank label is always "#1", because order was set to 0 at the
			// top of the method.
			rank.text="#"+text[4];
			count.text=text[3];
			weight.text="Weight: "+text[0]+"kg";
			coin.text="Sold: $"+text[1];
			nameF.text=text[2];
			desc.text="Large balls of fat, from the grouper family they are very good eating well worth the effort.";
		}
	}
}
