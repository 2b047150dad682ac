/*
 * A click toggles the object's Animation and the shared audio player together: it stops both if
 * the animation is playing, and otherwise starts both.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;


public class playerctrl : MonoBehaviour, IPointerClickHandler{


	public Animation anime;
	public AudioSource myaudio;

	void Start () {
		anime = GetComponent<Animation>();
		myaudio = GameObject.Find ("audioplayer").GetComponent<AudioSource> ();
	}


	public void OnPointerClick (PointerEventData eventdata)
	{

		if (anime.isPlaying) {
			anime.Stop ();
			myaudio.Stop ();
		} else {
			anime.Play ();
			myaudio.Play ();
		}


	}



}
