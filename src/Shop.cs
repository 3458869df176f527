using UnityEngine;


/// <summary>
/// Switches between the shop panels. Each button hides the current panel and shows its target.
/// </summary>
public class Shop : MonoBehaviour
{
    //ASSIGN VALUES TO VARIABLE
    public GameObject guns;
    public GameObject boats;
    public GameObject wetSuits;
    public GameObject masks;
    public GameObject fins;
    public GameObject misc;
    public GameObject iap;
    public ShopFins shopFins;
    public AudioSource click;
    public GameObject shop;
    public GameObject main;

    private void Start()
    {
        // Every button except Exit plays this sound, so the "Click" object must exist at start.
        click = GameObject.Find("Click").GetComponent<AudioSource>();
    }

    //CODE TO BE USED ON BUTTONS FOR EACH OBJECT:
    public void ShopButton()//open shop menu
    {
        // Only this button hides main. BackToShop and Exit never reactivate it.
        main.SetActive(false);
        shop.SetActive(true);
        click.Play();
    }

    public void MiscButton()//open misc menu
    {
        shop.SetActive(false);
        misc.SetActive(true);
        click.Play();
    }

    public void GunsButton()//open gun upgrade shop
    {
        guns.SetActive(true);
        shop.SetActive(false);
        click.Play();
    }

    public void BoatsButton()//open boat upgrade
    {
        boats.SetActive(true);
        shop.SetActive(false);
        click.Play();
    }

    public void WetSuitsButton()//open menu for wet suit upgrades
    {
        wetSuits.SetActive(true);
        shop.SetActive(false);
        click.Play();
    }

    public void MasksButton()//open mask upgrade menu
    {
        masks.SetActive(true);
        shop.SetActive(false);
        click.Play();
    }

    public void IAP()//opens iap menu
    {
        iap.SetActive(true);
        shop.SetActive(false);
        click.Play();
    }

    public void FinsBootGloveButton()//opens the fins, feet, hands choice menu
    {
        fins.SetActive(true);
        // suitSelect2 runs after the fins panel is active.
        shopFins.suitSelect2();
        shop.SetActive(false);
        click.Play();
    }

    /// <summary>
    /// Closes every submenu, including IAP, and shows the main shop panel.
    /// </summary>
    public void BackToShop()//goes back to main shop screen and closes eral menus
    {
        guns.SetActive(false);
        fins.SetActive(false);
        masks.SetActive(false);
        wetSuits.SetActive(false);
        boats.SetActive(false);
        misc.SetActive(false);
        shop.SetActive(true);
        iap.SetActive(false);
        click.Play();
    }

    /// <summary>
    /// Hides everything, shop included, without a click sound. The main panel stays hidden.
    /// </summary>
    public void Exit()//closes everything
    {
        guns.SetActive(false);
        fins.SetActive(false);
        masks.SetActive(false);
        wetSuits.SetActive(false);
        boats.SetActive(false);
        misc.SetActive(false);
        shop.SetActive(false);
        iap.SetActive(false);
    }
}
