/*
 * Replays the current level on click without changing levelnum or myurl. Mode 1 draws a new random
 * start position. Mode 2 restarts the timer, reloads the two side images from the level's row and
 * refreshes the lose and level descriptions. Both modes reset the pause total and set gameing
 * true.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class restartbtn : MonoBehaviour,IPointerClickHandler {


	public Text cpdesc2;
	public Text cpdesc3;

	public Image leftimage;
	public Image rightimage;
	

	// Use this for initialization
	void Start () {

		cpdesc3 = GameObject.Find ("leveldesc").GetComponent<Text> ();
		cpdesc2 = GameObject.Find ("losedesc").GetComponent<Text> ();

		leftimage = GameObject.Find ("bigpic2").GetComponent<Image> ();
		rightimage = GameObject.Find ("bigpic1").GetComponent<Image> ();

	}



	public void OnPointerClick (PointerEventData eventdata)
	{








		if (mystatic.currentMode == 1) {

			mystatic.initx = Random.Range (-225f, 225f);
			mystatic.inity = Random.Range (-235f, 235f);
		} else if (mystatic.currentMode == 2) {
			if (mystatic.levelmode == 1) {
				mystatic.lasttime = Time.time; //模式1计时用
			}
			// Same row layout as the next button: entries 5 and 6 name "m"-prefixed sprites, with
			// "10" used when the value is zero or less.
			if (mystatic.mylevelarr [(mystatic.levelnum - 1) * mystatic.levelrowlength + 5] > 0) {
				leftimage.sprite =Resources.Load<Sprite> ("m" + mystatic.mylevelarr [(mystatic.levelnum - 1) * mystatic.levelrowlength + 5]);
			} else {

				leftimage.sprite = Resources.Load<Sprite>("10");
			}

			if (mystatic.mylevelarr [(mystatic.levelnum - 1) * mystatic.levelrowlength + 6] > 0) {
				rightimage.sprite = Resources.Load<Sprite> ("m" + mystatic.mylevelarr [(mystatic.levelnum - 1) * mystatic.levelrowlength + 6]);
			} else {

				rightimage.sprite = Resources.Load<Sprite>("10");
			}



		}



		mystatic.gameing = true;
		mystatic.totalpausetime = 0f;

		mystatic.menu = 3;





		if (mystatic.currentMode == 2) {
			// Descriptions unlock only once playerLevelNum is above this level.
			if (mystatic.playerLevelNum > mystatic.levelnum) {
				cpdesc2.text = mystatic.mystrarr2 [mystatic.levelnum - 1];
				cpdesc3.text = mystatic.mystrarr2 [mystatic.levelnum - 1];
			} else {
				cpdesc2.text = "通关以解锁这段描述";
				cpdesc3.text = "通关以解锁这段描述";
			}
		}



	}


}
