/*
 * Shows the current puzzle picture offset by the negated target position, so a target at (30, -10)
 * places it at (-30, 10). Update reloads the sprite when mystatic.myurl changes and moves the
 * picture again when initx/inity change.
 */
using UnityEngine;
using UnityEngine.UI;

public class initpics : MonoBehaviour {
	public string nowurl;
	public float parax;
	public float paray;

	void Start () 
	{
		gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>(mystatic.myurl);
		transform.localPosition=new Vector2(-mystatic.initx,-mystatic.inity);
		nowurl=mystatic.myurl;
		parax=mystatic.initx;
		paray=mystatic.inity;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(nowurl!=mystatic.myurl){
			gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>(mystatic.myurl);
			nowurl=mystatic.myurl;
		}
		if(parax!=mystatic.initx || paray!=mystatic.inity){
			transform.localPosition=new Vector2(-mystatic.initx,-mystatic.inity);
			parax=mystatic.initx;
			paray=mystatic.inity;
		}
	}
	public void reload(){
		gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>(mystatic.myurl);
	}
}
