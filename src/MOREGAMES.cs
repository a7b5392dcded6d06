using UnityEngine;
using System;


[System.Serializable]
public class MOREGAMES : MonoBehaviour
{

    public Texture btnTexture;

    public GUISkin skiss;
	
	
	public AudioClip impact;
    void OnGUI() {
		 GUI.skin=skiss;
		
// Centred button 70% of the screen wide, starting halfway down. It opens the page in the external
// browser.
if (GUI.Button(new Rect(Screen.width*(float)0.15,Screen.height*(float)0.5,Screen.width*(float)0.7,Screen.height*(float)0.15),"")){
Application.OpenURL("http://games.example/more");	
}

}
}
