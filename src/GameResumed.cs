using UnityEngine;

public class GameResumed : MonoBehaviour {

	public GameObject pausePanel;
	public GameObject pauseButton;
	
	// Use this for initialization
	void Start () {

	
	}
	
	// Update is called once per frame
	void Update () {
	
	
	}
	
	/// <summary>
	/// NGUI calls this on press and on release; only the press resumes.
	/// </summary>
	void OnPress(bool pressed)
    {
        if(pressed == true)
     
      {
			Debug.Log ("Play Button Pressed");
			NGUITools.SetActive(pausePanel , false);
			NGUITools.SetActive(pauseButton , true);
			Time.timeScale = 1;
		}
	}
	
	
}
