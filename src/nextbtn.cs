/*
 * Advances to the next level on click, wrapping to level 1 after the last, and rewrites the shared
 * state in mystatic for it. It loads the level picture into the loader and retitles the win, lose
 * and level panels. It also sets a start position: random in mode 1, or read from the level table
 * in mode 2, which also sets the two side images. Start must find the UI objects by name before
 * any click.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class nextbtn : MonoBehaviour, IPointerClickHandler {



	public Text cptext;
	public Text cpdesc;
	public Text cptext2;
	public Text cpdesc2;
	public Text cptext3;
	public Text cpdesc3;
	public Text cptext4;
	public Image loader;


	public Image leftimage;
	public Image rightimage;


	// Use this for initialization
	void Start () {


		leftimage = GameObject.Find ("bigpic2").GetComponent<Image> ();
		rightimage = GameObject.Find ("bigpic1").GetComponent<Image> ();



		cptext = GameObject.Find ("wintitle").GetComponent<Text> ();
		cpdesc = GameObject.Find ("windesc").GetComponent<Text> ();

		cptext2 = GameObject.Find ("losetitle").GetComponent<Text> ();
		cpdesc2 = GameObject.Find ("losedesc").GetComponent<Text> ();

		cptext3 = GameObject.Find ("leveltitle").GetComponent<Text> ();
		cpdesc3 = GameObject.Find ("leveldesc").GetComponent<Text> ();

		cptext4 = GameObject.Find ("wanhuatitle").GetComponent<Text> ();

		loader = GameObject.Find ("allpmloader").GetComponent<Image> ();



	}


	public void OnPointerClick (PointerEventData eventdata)
	{



		if (mystatic.currentMode == 1) {
			// Wrap: with maxlevel 20, level 20 goes back to 1. Only mode 1 records the reached
			// level in freemodelastlevel.
			if (mystatic.levelnum < mystatic.maxlevel) {
				mystatic.levelnum++;
			} else {
				mystatic.levelnum = 1;
			}
			mystatic.freemodelastlevel = mystatic.levelnum;
		} else if (mystatic.currentMode == 2) {
			if (mystatic.levelnum < mystatic.maxlevel2) {
				mystatic.levelnum++;
			} else {
				mystatic.levelnum = 1;
			}
		}



		// The resource name is mode times 1000 plus level, so mode 2 level 5 gives "2005".
		mystatic.myurl = "" + (1000 * mystatic.currentMode + mystatic.levelnum);

	
		loader.sprite = Resources.Load<Sprite> (mystatic.myurl);



		if (mystatic.currentMode == 1) {

			cptext.text = "恭喜通关 自由模式 " + mystatic.levelnum + "/" + mystatic.maxlevel;
			cptext2.text = "失败啦T_T 自由模式 " + mystatic.levelnum + "/" + mystatic.maxlevel;
			cptext3.text = "自由模式 " + mystatic.levelnum + "/" + mystatic.maxlevel;
			cptext4.text = cptext3.text;

			// Descriptions are indexed from 0 while levelnum starts at 1.
			cpdesc.text = mystatic.mystrarr [mystatic.levelnum - 1];
			cpdesc2.text = mystatic.mystrarr [mystatic.levelnum - 1];
			cpdesc3.text = mystatic.mystrarr [mystatic.levelnum - 1];
		
		} else if (mystatic.currentMode == 2) {


			cptext.text = "恭喜通关 关卡模式 " + mystatic.levelnum + "/" + mystatic.maxlevel2;
			cptext2.text = "失败啦T_T 关卡模式 " + mystatic.levelnum + "/" + mystatic.maxlevel2;
			cptext3.text = "关卡模式 " + mystatic.levelnum + "/" + mystatic.maxlevel2;
			cptext4.text = cptext3.text;



			cpdesc.text = mystatic.mystrarr2 [mystatic.levelnum - 1];
			// Lose and level descriptions stay hidden until the player has got past this level;
			// the win description is always shown.
			if (mystatic.playerLevelNum > mystatic.levelnum) {
				cpdesc2.text = mystatic.mystrarr2 [mystatic.levelnum - 1];
				cpdesc3.text = mystatic.mystrarr2 [mystatic.levelnum - 1];
			} else {
				cpdesc2.text = "通关以解锁这段描述";
				cpdesc3.text = "通关以解锁这段描述";
			}


			if (mystatic.levelmode == 1) {
				mystatic.lasttime = Time.time; //模式1计时用
			}

		}




	


		if (mystatic.currentMode == 1) {
			
			mystatic.initx = Random.Range (-225f, 225f);
			mystatic.inity = Random.Range (-235f, 235f);
		} else if (mystatic.currentMode == 2) {
			// Each level takes levelrowlength entries in mylevelarr, and entries 3 and 4 of its
			// row hold the start position; with levelrowlength 7, level 2 reads indices 10 and 11.
			mystatic.initx = mystatic.mylevelarr [(mystatic.levelnum - 1) * mystatic.levelrowlength + 3];
			mystatic.inity = mystatic.mylevelarr [(mystatic.levelnum - 1) * mystatic.levelrowlength + 4];


			// Entries 5 and 6 pick the side sprites as "m" plus the value; zero or less falls back
			// to the sprite named "10".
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


	
	}




}
