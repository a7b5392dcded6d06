/*
 * Draws a wide button covering 57% to 90% of the screen height, only while PressCount is 2;
 * clicking it runs no code.
 */
using UnityEngine;
using System;


[System.Serializable]
public class BoatSlot3 : MonoBehaviour
{

    public Texture btnTexture;

    public GUISkin skiss;
	
	
	public AudioClip impact;
    
  	
	
    void OnGUI() {
		 GUI.skin=skiss;
		
		if(CameraPanLeft.PressCount==2){
         if (GUI.Button(new Rect(Screen.width*0.01f, Screen.height*0.57f, Screen.width*0.98f, Screen.height*0.33f),"")){
		
		}	
		}



}
}
