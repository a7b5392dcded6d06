/*
 * Draws one centred button, 70% of the screen wide, that opens a fixed web address in the system
 * browser through Application.OpenURL.
 */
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
		
if (GUI.Button(new Rect(Screen.width*0.15f,Screen.height*0.5f,Screen.width*0.7f,Screen.height*0.15f),"")){
Application.OpenURL("http://games.example/more");	
}

}
}
