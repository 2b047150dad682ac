/*
 * Clicking this UI element sets menu 4, stops gameplay and records when the pause started.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class whm : MonoBehaviour,IPointerClickHandler{
		public void OnPointerClick(PointerEventData eventdata){
			mystatic.menu=4;
		    mystatic.gameing = false;
		    mystatic.pausestarttime = Time.time;
		}
} 
