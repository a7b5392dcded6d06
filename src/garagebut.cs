/*
 * Shows a button 33% down the left edge while durdurma has set the static button2 flag; a click
 * unpauses, loads the garage scene and clears all three pause flags.
 */
using UnityEngine;

[System.Serializable]
public class garagebut : MonoBehaviour {
	
	
    public GUISkin skiss;
	
	 [System.NonSerialized]
    public static bool button2=false;

	public GameObject gsgel;

	public Vector3 v3NextPos;		
	 	
	
	
	 	
	void Start () {


		
	}
	
	 void Update () {
		

    }	
	
	void OnGUI(){
		GUI.skin=skiss;

		if(button2){


if (GUI.Button(new Rect(Screen.width*0f, Screen.height*0.33f, Screen.width*0.1f, Screen.height*0.06f),"")){
	// Time.timeScale is global and survives scene loads, so without this the garage would open
	// frozen.
	Time.timeScale=1;
		Application.LoadLevel("garage");
		devambut.button1 =false;
		button2 =false;
		homebut.button3 =false;

}
		}
	}
	

}
