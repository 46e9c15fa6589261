using UnityEngine;
 
public class CoinScore : MonoBehaviour 
{
public GameObject Coin5;
public GameObject COin10;
public GameObject Coin25;
public GameObject Coin50;
public GameObject COin100;

	public UILabel coinCollectedLabel;
	public AudioClip coinSound;
	public AudioSource DAudio;
	
    /// <summary>
    /// Round total shared with other scripts; it is zeroed in Start and by the menu buttons.
    /// totalCoins is the running count saved across sessions.
    /// </summary>
    public static int total = 0; //variable to count and store number of collected coins
	int totalCoins;
	void Start () 
	{
		total = 0;
		totalCoins=PlayerPrefs.GetInt("CoinsCollected");
	}
	
	void Update ()
	{
	 // Saves the lifetime count every frame, so pickups are kept even if the round ends abruptly.
	 PlayerPrefs.SetInt("CoinsCollected",totalCoins);
	}
	
// Coin collection logic
// When character collides with coin object, it gets destroyed 
// and the coin's value is added to the totals
    void OnTriggerEnter(Collider collider)
    {
	
	// Any tag containing "oin" plays the sound; the exact tag checks below decide the value.
	if (collider.gameObject.tag.Contains("oin"))
		{
	
	if (PlayerPrefs.GetInt("Sound") == 1)
		{
			 DAudio.audio.PlayOneShot(DAudio.audio.clip);	
			 DAudio.audio.volume = 0.3f;
		}
	
		}
	 
		if(collider.gameObject.tag=="Coin5")
		{
			Destroy(collider.gameObject);
		
		total+=5;
		totalCoins+=5;
		}
		
		if(collider.gameObject.tag=="Coin10")
		{
			Destroy(collider.gameObject);
		
		total+=10;
		totalCoins+=10;
		}
		
		if(collider.gameObject.tag=="Coin25")
		{
			Destroy(collider.gameObject);
		
		total+=25;
		totalCoins+=25;
		}
		
		if(collider.gameObject.tag=="Coin50")
		{
			Destroy(collider.gameObject);
		
		total+=50;
		totalCoins+=50;
		}
		
		if(collider.gameObject.tag=="Coin100")
		{
			Destroy(collider.gameObject);
		
		total+=100;
		totalCoins+=100;
		}
		
		// Shows only this round's total, not the saved count.
		coinCollectedLabel.text=total.ToString();
		
     }
	 
}
