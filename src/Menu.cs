using UnityEngine;
using System;


[System.Serializable]
public class Menu : MonoBehaviour
{

    public Texture btnTexture;

    public GUISkin skiss;
	
	
	public AudioClip impact;
	
	void OnGUI() {
		 GUI.skin=skiss;
		
// Centred button at 30% of the screen height. The splash scene loads first and then forwards to
// the garage.
if (GUI.Button(new Rect(Screen.width*(float)0.15,Screen.height*(float)0.3,Screen.width*(float)0.7,Screen.height*(float)0.15),"")){
Application.LoadLevel("load");	
}

}
}
