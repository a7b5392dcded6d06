/*
 * Draws a top-left pause button that stops game time (Time.timeScale 0) and raises the static
 * flags that show the devambut, garagebut and homebut buttons stacked below it.
 */
using UnityEngine;


[System.Serializable]
public class durdurma : MonoBehaviour {

    public Texture btnTexture;

    public GUISkin skiss;
	
	public GameObject gsgel;

	public Vector3 v3NextPos;
	
	
void OnGUI(){
GUI.skin=skiss;


 if (GUI.Button(new Rect(Screen.width*0f, Screen.height*0.13f, Screen.width*0.1f, Screen.height*0.06f),"")){
Time.timeScale=0;

devambut.button1 =true;
garagebut.button2 =true;
homebut.button3 =true;
}






}
}
