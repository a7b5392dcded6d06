/*
 * On the second slot (PressCount 1), shows a buy button until satı is 1. A click with at least
 * 3500 in toplamPara deducts 3500, sets korsa1 to unlock BoatPlay2 and marks the slot sold.
 */
using UnityEngine;



[System.Serializable]
public class satinal : MonoBehaviour
{

    public Texture btnTexture;

    public GUISkin skiss;
	
	
	public AudioClip impact;
    
  	
	
    void OnGUI() {
		 GUI.skin=skiss;
		
		if((CameraPanLeft.PressCount==1)&&(PlayerPrefs.GetInt("satı", 0)==0)){//OYUN SATIŞ
			
         if (GUI.Button(new Rect(Screen.width*0.55f, Screen.height*0.89f, Screen.width*0.3f, Screen.height*0.08f),"")){
				// Uses >=, so a balance of exactly 3500 buys and leaves 0.
				if((PlayerPrefs.GetInt("toplamPara", 0))>=3500){
					
				PlayerPrefs.SetInt("toplamPara", ((PlayerPrefs.GetInt("toplamPara", 0))-3500));
				PlayerPrefs.SetInt("korsa1",1);
				PlayerPrefs.SetInt("satı",1);
				}
		}
		
			
		
		}

}
}
