/*
 * Counts elapsed time in a static timer against TotalTime, shrinking the fuel bar each frame and,
 * at the limit, freezing the game and showing the game-over panel; the exit and restart scripts
 * reset both statics.
 */
using UnityEngine;

public class EnergyBar : MonoBehaviour {

	public GameObject Fuelbar;
	public static float TotalTime = 60.00f;
    public static float timer;
	public GameObject gameOverSound;
   
    public GameObject fuellowSprite;
    
    public GameObject gameoverPanel;
     public UILabel finalScoreLabel;
	// Use this for initialization
	void Start () {
	
	NGUITools.SetActive(gameOverSound, false);
    
	}
	
	// Update is called once per frame
	void Update () {
		
		
		timer += Time.deltaTime;
		if(timer >= TotalTime){
			Debug.Log ("Timer End");

			// Zero time scale makes Time.deltaTime zero, so timer stops growing.
			Time.timeScale = 0;
			NGUITools.SetActive(gameOverSound, true);
			
			NGUITools.SetActive(gameoverPanel, true);
			
		}
		
		if(TotalTime-timer<10)
		{
			NGUITools.SetActive(fuellowSprite, true);
		finalScoreLabel.text=ScoreCalculate.FinalScore.ToString();
		}
		
		TimerMethod();
	}
	
	void TimerMethod(){
		
		
		if(Fuelbar.transform.localScale.x <= 0f ){
			Fuelbar.transform.localScale = new Vector3(Fuelbar.transform.localScale.x,Fuelbar.transform.localScale.y,Fuelbar.transform.localScale.z);				
		}else{
			
			// Width is 187 times the remaining fraction, e.g. timer 15 of 60 gives 140.25.
			Fuelbar.transform.localScale = new Vector3(187 * ((TotalTime-timer)/TotalTime),Fuelbar.transform.localScale.y,Fuelbar.transform.localScale.z);					
		}
	}
	
	
}
