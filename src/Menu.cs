/*
 * Draws one centred button, 70% wide at 30% of the height, that loads the scene named load when
 * clicked.
 */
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
		
if (GUI.Button(new Rect(Screen.width*0.15f,Screen.height*0.3f,Screen.width*0.7f,Screen.height*0.15f),"")){
Application.LoadLevel("load");	
}

}
}
