/*
 * Returns to scene 0 when the main menu button is clicked, resetting static counters in
 * InstantiationScript, CoinScore and EnergyBar and restoring time scale to 1 after a pause or game
 * over.
 */
using UnityEngine;

public class ExitLevel : MonoBehaviour {

	 public GameObject PausePanel;
	
	 public GameObject mainmenuButton;
	

	
	// Use this for initialization
	void Start () 
	{
			UIEventListener.Get(mainmenuButton).onClick += this.MyClick;
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	
	void MyClick (GameObject other){
        if(other.gameObject.name == mainmenuButton.name){
			Debug.Log ("Main Menu Pressed");
			Application.LoadLevel(0);
		InstantiationScript.total = 0;
		InstantiationScript.VarFuel = 0;
		CoinScore.total = 0;
		EnergyBar.TotalTime =60;
		EnergyBar.timer = 0;
		Time.timeScale = 1;
		}
	}
	
	

}
