/*
 * Keeps the object at 0 degrees about z normally and flips it to 180 degrees while
 * mystatic.touching is set.
 */
using UnityEngine;

public class triscript : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
		if(!mystatic.touching)
			if(transform.rotation.z!=0)
				transform.rotation=Quaternion.Euler(new Vector3(0,0,0));
		
		if(mystatic.touching)
			if(transform.rotation.z!=180)
				transform.rotation=Quaternion.Euler(new Vector3(0,0,180));
		
	}
}
