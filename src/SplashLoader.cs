/*
 * Resets the shared PressCount to 0 so the garage opens on the first slot, waits three seconds,
 * then loads the garage scene from Update.
 */
using UnityEngine;
using System.Collections;


[System.Serializable]
public class SplashLoader : MonoBehaviour {
	
	public	bool	secd1;

	
		
	public IEnumerator Start (){
		
	    CameraPanLeft.PressCount=0; 
		
		yield return new WaitForSeconds(3); 

		secd1 =true;
	}
	
	void Update () {
		
		// Stays false for the first three seconds, so Update does nothing until Start's wait ends.
		if(secd1){
	
		
            Application.LoadLevel("garage");


		}

    }	


}
