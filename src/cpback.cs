using UnityEngine.EventSystems;
using UnityEngine;
using UnityEngine.UI;

public class cpback : MonoBehaviour, IPointerClickHandler {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void OnPointerClick(PointerEventData eventdata){
		mystatic.menu=1;
	}
}
