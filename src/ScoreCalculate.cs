using UnityEngine;

public class ScoreCalculate : MonoBehaviour {

	// The round's final score, shown by EnergyBar in the last 10 seconds.
	public static int FinalScore;
	
	// Update is called once per frame
	void Update () {
	
		FinalScore = CoinScore.total;
	}
}
