/*
 * Draws a button at the left edge of the screen that undoes one CameraPanLeft step. Each click
 * moves the five assigned objects 15 units along positive x and lowers the shared
 * CameraPanLeft.PressCount by one. Together the two scripts keep the offset between 0 and -60
 * units, but only if both are given the same objects.
 */
using UnityEngine;

[System.Serializable]
public class CameraPanRight : MonoBehaviour
{

	public GUISkin skiss;
	
	public GameObject gcam;
	
	public GameObject gcam2;
	
	public GameObject gcam3;
	
	public GameObject gcam4;
	
	public GameObject gcam5;
	
	public GameObject gcam6;
 
 
	public Vector3 v3NextPos;
	
	public Vector3 v3NextPos2;
	
	public Vector3 v3NextPos3;
	
	public Vector3 v3NextPos4;
	
		public Vector3 v3NextPos5;
	
	public Vector3 v3NextPos6;
		
	
	public virtual void  Start (){}
	
	public virtual void  Update (){}
	
	public virtual void  OnGUI (){
	    GUI.skin = skiss;
        // The button is hidden while the count is 0, so the count never drops below zero; from 4,
        // four presses bring the objects back to their start.
        if (CameraPanLeft.PressCount>=1){
		if(GUI.Button (new Rect (Screen.width*0, Screen.height*.5f, Screen.width*.15f, Screen.height*.09f), ""))
		{
			CameraPanLeft.PressCount--;
			v3NextPos= new Vector3 (gcam.transform.position.x+15, gcam.transform.position.y, gcam.transform.position.z);
					gcam.transform.position = v3NextPos;
					
				v3NextPos2 = new Vector3 (gcam2.transform.position.x+15, gcam2.transform.position.y, gcam2.transform.position.z);
					gcam2.transform.position = v3NextPos2;
					
				v3NextPos3 = new Vector3 (gcam3.transform.position.x+15, gcam3.transform.position.y, gcam3.transform.position.z);
					gcam3.transform.position = v3NextPos3;	
					
				v3NextPos4 = new Vector3 (gcam4.transform.position.x+15, gcam4.transform.position.y, gcam4.transform.position.z);
					gcam4.transform.position = v3NextPos4;	
					
				v3NextPos5 = new Vector3 (gcam5.transform.position.x+15, gcam5.transform.position.y, gcam5.transform.position.z);
					gcam5.transform.position = v3NextPos5;	
		}
		}
				
	}
}
