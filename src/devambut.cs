/*
 * Shows a resume button 25% down the left edge while durdurma has raised the static button1 flag.
 * A click restores Time.timeScale to 1 and clears all three pause-menu flags, which hides every
 * pause button.
 */
using UnityEngine;


[System.Serializable]
public class devambut : MonoBehaviour {

    public GUISkin skiss;
	
	 [System.NonSerialized]
    public static bool button1=false;
	public GameObject gsgel;

	public Vector3 v3NextPos;		
	 	
	 	
	void Start () {

	}
	
	 void Update () {
		

    }	
	
	void OnGUI(){
		GUI.skin=skiss;


		
		if(button1){



if (GUI.Button(new Rect(Screen.width*0f, Screen.height*0.25f, Screen.width*0.1f, Screen.height*0.06f),"")){
Time.timeScale=1;
button1 =false;
garagebut.button2 =false;
homebut.button3 =false;
}
		}
	}
	
}
