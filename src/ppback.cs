/*
 * Resumes the game from pause on click.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class ppback : MonoBehaviour, IPointerClickHandler {





	
	public void OnPointerClick (PointerEventData eventdata)
	{

		mystatic.menu = 3;
		// Adds this pause's length to the running total; pausestarttime must hold when the pause
		// began.
		mystatic.totalpausetime += Time.time - mystatic.pausestarttime;
		Debug.Log ("mystatic.totalpausetime" + mystatic.totalpausetime);
		mystatic.gameing = true;
	}
	

}
