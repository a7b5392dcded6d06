/*
 * Draws a near full-width button across the top strip, from 7% to 17% of the screen height, on
 * every GUI pass; a click runs no code.
 */
using UnityEngine;
using System;


[System.Serializable]
public class LOGS : MonoBehaviour
{

    public Texture btnTexture;

    public GUISkin skiss;
	
	
	public AudioClip impact;
    
  	
	
    void OnGUI() {
		 GUI.skin=skiss;

         if (GUI.Button(new Rect(Screen.width*0.01f, Screen.height*0.07f, Screen.width*0.98f, Screen.height*0.1f),"")){
		
		}	
		


}
}
