/*
 * Shows the mystatic.myurl sprite on the start menu, swinging it left and right while the
 * startmenu canvas is enabled and hiding it otherwise.
 */
using UnityEngine;
using UnityEngine.UI;



public class startpicscript : MonoBehaviour {

	public string nowurl;


	public float parax;

	public Canvas startp;
	public Image img;

	void Start () {
		
		
		
		
		GetComponent<Image> ().sprite =Resources.Load<Sprite>(mystatic.myurl);
		nowurl = mystatic.myurl;

		startp = GameObject.Find ("startmenu").GetComponent<Canvas> ();
		img = GetComponent<Image> ();
	}
	
	
	// Update is called once per frame
	
	public float vv = 0.5f;
	void Update () {
		


		
		if (nowurl != mystatic.myurl) {
			GetComponent<Image> ().sprite =Resources.Load<Sprite>(mystatic.myurl);
			nowurl = mystatic.myurl;
		}




		if (startp.enabled) {

			if (!img.enabled) {
				img.enabled = true;
			}

			// Moves 0.5 per frame and reverses once past ±150, so it sways between -150.5 and
			// 150.5.
			parax += vv;
			transform.localPosition =  new Vector3 ( parax , 0, 0 );
			if (parax > 150f) {
				vv = -0.5f;
			}
			if (parax < -150f) {
				vv = 0.5f;
			}

		} else {
			if (img.enabled) {
				img.enabled = false;
			}
				
		}




	}

	
}
