/*
 * On the fifth slot (PressCount 4), shows a buy button until satılmıssa4 is 1. A click with more
 * than 30000 in toplamPara deducts 30000, marks the slot sold and sets koyun5, which unlocks
 * BoatPlay5.
 */
using UnityEngine;



[System.Serializable]
public class satilal4 : MonoBehaviour
{

    public Texture btnTexture;

    public GUISkin skiss;
	
	
	public AudioClip impact;
    
  	
	
    void OnGUI() {
		 GUI.skin=skiss;
		
		if((CameraPanLeft.PressCount==4)&&(PlayerPrefs.GetInt("satılmıssa4", 0)==0)){//OYUN SATIŞ
			
         if (GUI.Button(new Rect(Screen.width*0.55f, Screen.height*0.89f, Screen.width*0.3f, Screen.height*0.08f),"")){
				// Uses a strict >, so exactly 30000 does not buy, while 30001 buys and leaves 1.
				if((PlayerPrefs.GetInt("toplamPara", 0))>30000){
					
				PlayerPrefs.SetInt("toplamPara", ((PlayerPrefs.GetInt("toplamPara", 0))-30000));				
				PlayerPrefs.SetInt("satılmıssa4",1);				
				PlayerPrefs.SetInt("koyun5",1);
				}
		}
		
			
		
		}

}
}
