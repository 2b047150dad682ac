/*
 * Keeps its Image showing the sprite named by mystatic.myurl and moves it opposite to
 * mystatic.trix and triy each frame.
 */
using UnityEngine;

using UnityEngine.UI;




public class piccon : MonoBehaviour {

	public string nowurl;



	// Use this for initialization
	void Start () {

		

		

		GetComponent<Image> ().sprite =Resources.Load<Sprite>(mystatic.myurl);
		nowurl = mystatic.myurl;
	}


	// Update is called once per frame

	void Update () {

	



		transform.localPosition =  new Vector2 ( -mystatic.trix , -mystatic.triy );

		// Reloads only when the name changes, not every frame.
		if (nowurl != mystatic.myurl) {
			GetComponent<Image> ().sprite =Resources.Load<Sprite>(mystatic.myurl);
			nowurl = mystatic.myurl;
		}

	}


	public void reload(){

		GetComponent<Image> ().sprite =Resources.Load<Sprite>(mystatic.myurl);
	}

}
