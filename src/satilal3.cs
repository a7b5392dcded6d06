/*
 * On the fourth slot (PressCount 3), shows a buy button until satılmıssa3 is 1. A click with more
 * than 15000 in toplamPara deducts 15000, marks the slot sold and sets koyun4, which unlocks
 * BoatPlay4.
 */
using UnityEngine;



[System.Serializable]
public class satilal3 : MonoBehaviour
{

    public Texture btnTexture;

    public GUISkin skiss;
	
	
	public AudioClip impact;
    
  	
	
    void OnGUI() {
		 GUI.skin=skiss;
		
		
		if((CameraPanLeft.PressCount==3)&&(PlayerPrefs.GetInt("satılmıssa3", 0)==0)){//OYUN SATIŞ
			
         if (GUI.Button(new Rect(Screen.width*0.55f, Screen.height*0.89f, Screen.width*0.3f, Screen.height*0.08f),"")){
				// Uses a strict >, so exactly 15000 does not buy, while 15001 buys and leaves 1.
				if((PlayerPrefs.GetInt("toplamPara", 0))>15000){
					
				PlayerPrefs.SetInt("toplamPara", ((PlayerPrefs.GetInt("toplamPara", 0))-15000));				
				PlayerPrefs.SetInt("satılmıssa3",1);
				PlayerPrefs.SetInt("koyun4",1);				
				}
		}
		
			
		
		}

}
}
