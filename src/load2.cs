/*
 * Waits three seconds after start, then Update loads the scene gemis1 on each frame once secd1 is
 * set.
 */
using UnityEngine;
using System.Collections;


[System.Serializable]
public class load2 : MonoBehaviour {
	
	public	bool	secd1;

	   
	 	
	public IEnumerator Start (){


		
		yield return new WaitForSeconds(3); 

		secd1 =true;
	}
	
	void Update () {
		
		if(secd1){
		
            Application.LoadLevel("gemis1");
		
		}

    }	


}
