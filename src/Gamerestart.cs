/*
 * Handles both game-over buttons through one click handler, telling them apart by object name:
 * main menu loads scene 0, retry reloads the current scene and shows an interstitial ad; both
 * reset shared static state.
 */
using UnityEngine;

public class Gamerestart : MonoBehaviour {

		 public GameObject mainmenuButton;
	 public GameObject retryButton;
	
	// Use this for initialization
	void Start () 
	{
			UIEventListener.Get(mainmenuButton).onClick += this.MyClick;
			UIEventListener.Get(retryButton).onClick += this.MyClick;
	
	}
	
	// Update is called once per frame
	void Update () {
	
	
	}
	
		void MyClick (GameObject other){
	    
		if(other.gameObject.name == mainmenuButton.name){	
			Debug.Log ("Main Menu Pressed");
			Application.LoadLevel(0);
		InstantiationScript.total = 0;
		InstantiationScript.VarFuel = 0;
		BackGroundScript.Varback = 0;
		EnergyBar.TotalTime =60;
		EnergyBar.timer = 0;
		Time.timeScale = 1;
		}else if(other.gameObject.name == retryButton.name){
			Debug.Log ("Retrybutton Button Pressed");
			Application.LoadLevel (Application.loadedLevelName);
			
			Debug.Log("admob restart");
			AdsManager.ShowAdmobInterstitial();
			
		InstantiationScript.total = 0;
		InstantiationScript.VarFuel = 0;
		BackGroundScript.Varback = 0;
		CoinScore.total = 0;
		EnergyBar.TotalTime =60;
		EnergyBar.timer = 0;
		// Time.timeScale was zero after game over, so it is set back to 1 for the loaded scene.
		Time.timeScale = 1;
		}
	}

}
