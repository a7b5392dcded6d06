/*
 * Shows a button 41% down the left edge while durdurma has set the static button3 flag; a click
 * unpauses, loads the Menu scene and clears all three pause flags.
 */
using UnityEngine;


[System.Serializable]
public class homebut : MonoBehaviour {
	
	
    public GUISkin skiss;
	
	 [System.NonSerialized]
    public static bool button3=false;

	public GameObject gsgel;

	public Vector3 v3NextPos;		
	 	
	
	
	 	
	void Start () {


		
	}
	
	 void Update () {
		

    }	
	
	void OnGUI(){
		GUI.skin=skiss;

		if(button3){


if (GUI.Button(new Rect(Screen.width*0f, Screen.height*0.41f, Screen.width*0.1f, Screen.height*0.06f),"")){
// Time.timeScale is global and survives scene loads, so without this the menu would open frozen.
Time.timeScale=1;
Application.LoadLevel("Menu");
devambut.button1 =false;
garagebut.button2 =false;
button3 =false;

}
		}
	}
	

}
