/*
 * On the third slot (PressCount 2), shows a buy button until satılmıssa2 is 1. A click with at
 * least 8000 in toplamPara sets gemi3, which unlocks BoatPlay3, deducts 8000 and marks the slot
 * sold.
 */
using UnityEngine;



[System.Serializable]
public class satilal2 : MonoBehaviour
{

    public Texture btnTexture;

    public GUISkin skiss;
	
	
	public AudioClip impact;
    
  	
	
    void OnGUI() {
		 GUI.skin=skiss;
		
		if((CameraPanLeft.PressCount==2)&&(PlayerPrefs.GetInt("satılmıssa2", 0)==0)){//OYUN SATIŞ
			
         if (GUI.Button(new Rect(Screen.width*0.55f, Screen.height*0.89f, Screen.width*0.3f, Screen.height*0.08f),"")){
				// Uses >=, so a balance of exactly 8000 buys and leaves 0.
				if((PlayerPrefs.GetInt("toplamPara", 0))>=8000){
				PlayerPrefs.SetInt("gemi3",1);				
		PlayerPrefs.SetInt("toplamPara", ((PlayerPrefs.GetInt("toplamPara", 0))-8000));				
				PlayerPrefs.SetInt("satılmıssa2",1);
				
						
				}
		}
		
			
		
		}

}
}
