using UnityEngine;
using System;


[System.Serializable]
public class BoatSlot5 : MonoBehaviour
{

    public Texture btnTexture;

    public GUISkin skiss;
	
	
	public AudioClip impact;
    
  	
	
    void OnGUI() {
		 GUI.skin=skiss;
		
		// Drawn only while the garage is on slot 4, so it never overlaps the other slot areas.
		if(CameraPanLeft.PressCount==4){
         if (GUI.Button(new Rect((float)Screen.width*((float)0.01), Screen.height*(float)0.57, Screen.width*(float)0.98, Screen.height*(float)0.33),"")){
		
		}	
		}



}
}
