/*
 * Offers a bottom-left button on the fourth slot (PressCount 3) once the PlayerPrefs flag koyun4
 * equals 1; satilal3 stores that flag after deducting 15000. A click moves five assigned objects
 * left on x by 3*15 = 45 units, resets the shared PressCount to 0 and loads gemisi3load. The
 * v3NextPos fields serve only as scratch copies of each position.
 */
using UnityEngine;
using System;


[System.Serializable]
public class BoatPlay4 : MonoBehaviour
{

    public GUISkin skiss;
	
	public GameObject gcam;
 	public GameObject gcam2;
 	public GameObject gcam3;
 	public GameObject gcam4;
	public GameObject gcam5;
	
	public Vector3 v3NextPos;
	public Vector3 v3NextPos2;
	public Vector3 v3NextPos3;
	public Vector3 v3NextPos4;
	public Vector3 v3NextPos5;	
	
  	
	
    void OnGUI() {
		 GUI.skin=skiss;
		
		// An absent koyun4 key defaults to 0, which keeps the button hidden before the purchase.
		if((PlayerPrefs.GetInt("koyun4", 0)==1)&&(CameraPanLeft.PressCount==3)){
         if (GUI.Button(new Rect(Screen.width*0.15f, Screen.height*0.88f, Screen.width*0.3f, Screen.height*0.08f),"")){
			v3NextPos.x = (gcam.transform.position.x)-(CameraPanLeft.PressCount*15);
			v3NextPos.y = (gcam.transform.position.y);
			v3NextPos.z = (gcam.transform.position.z);

			gcam.transform.position = v3NextPos;
			
			
			v3NextPos2.x = (gcam2.transform.position.x)-(CameraPanLeft.PressCount*15);
			v3NextPos2.y = (gcam2.transform.position.y);
			v3NextPos2.z = (gcam2.transform.position.z);

			gcam2.transform.position = v3NextPos2;
			
			
			v3NextPos3.x = (gcam3.transform.position.x)-(CameraPanLeft.PressCount*15);
			v3NextPos3.y = (gcam3.transform.position.y);
			v3NextPos3.z = (gcam3.transform.position.z);

			gcam3.transform.position = v3NextPos3;
			
			
			v3NextPos4.x = (gcam4.transform.position.x)-(CameraPanLeft.PressCount*15);
			v3NextPos4.y = (gcam4.transform.position.y);
			v3NextPos4.z = (gcam4.transform.position.z);

			gcam4.transform.position = v3NextPos4;
			
			
			
			v3NextPos5.x = (gcam5.transform.position.x)-(CameraPanLeft.PressCount*15);
			v3NextPos5.y = (gcam5.transform.position.y);
			v3NextPos5.z = (gcam5.transform.position.z);

			gcam5.transform.position = v3NextPos5;
		 // Placed after the five shifts, which all read PressCount to get the 45-unit offset.
		 CameraPanLeft.PressCount=0;
         Application.LoadLevel("gemisi3load");
		}	
		}

}
}
