/*
 * Draws a button at the right edge of the screen that moves five assigned objects 15 units along
 * negative x on each click. Each click also adds one to a static counter. CameraPanRight reads
 * that counter to decide when to show its opposite button, and lowers it when it moves the objects
 * back. Because the counter is static, all instances of both scripts share one value.
 */
using UnityEngine;

[System.Serializable]
public class CameraPanLeft : MonoBehaviour
{
	public GUISkin skiss;
	
	/// <summary>
	/// Holds the number of left presses minus right presses, starting at 0.
	/// </summary>
	static public int PressCount=0;
	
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
	    // The button has an empty label, so the assigned skin supplies all of its look.
	    GUI.skin = skiss;
		// The button shows only for counts 0 to 3, so at most four left presses can be made in a
		// row; after them the objects sit 60 units left and the count is 4.
		if (PressCount<=3)
		{
			
			if (GUI.Button (new Rect (Screen.width * .85f, Screen.height * .5f, Screen.width * .15f, Screen.height * .09f), ""))
			{
				PressCount++;
				v3NextPos = new Vector3 (gcam.transform.position.x-15, gcam.transform.position.y, gcam.transform.position.z);
					gcam.transform.position = v3NextPos;
					
				v3NextPos2 = new Vector3 (gcam2.transform.position.x-15, gcam2.transform.position.y, gcam2.transform.position.z);
					gcam2.transform.position = v3NextPos2;
					
				v3NextPos3 = new Vector3 (gcam3.transform.position.x-15, gcam3.transform.position.y, gcam3.transform.position.z);
					gcam3.transform.position = v3NextPos3;	
					
				v3NextPos4 = new Vector3 (gcam4.transform.position.x-15, gcam4.transform.position.y, gcam4.transform.position.z);
					gcam4.transform.position = v3NextPos4;	
					
				v3NextPos5 = new Vector3 (gcam5.transform.position.x-15, gcam5.transform.position.y, gcam5.transform.position.z);
					gcam5.transform.position = v3NextPos5;	
			}
		}
	}
}
