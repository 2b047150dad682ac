/*
 * Handles the player's drag on the puzzle picture and judges the result on release. Each press or
 * drag converts the pointer into local coordinates of the wanhua canvas, clamps it so a tori-sized
 * element stays inside this picture, and publishes it as mystatic.myvec with touching set. On
 * release it measures how far mystatic.trix/triy lie from the target initx/inity that letpic
 * chose. It then either records a win and switches to menu 5, or plays the notice animations with
 * a hint based on distance.
 */
using UnityEngine.EventSystems;
using UnityEngine;
using System;
using UnityEngine.UI;

public class gettouch : MonoBehaviour ,IEventSystemHandler,IPointerDownHandler,IDragHandler,IPointerUpHandler {
	/*获得画布*/
	public Canvas canvas;
	public RectTransform rect;
	public Vector2 mynewvec;
	public RectTransform myrect;
	public RectTransform torirect;
	public float a1;
	public float a2;
	public float a3;
	public Animation myanime;
	public Animation myanime2;
	public string nowurl;
	public Text guidetxt;
	public Text noticetxt;


	// Use this for initialization
	void Start () 
	{
		gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>(mystatic.myurl);
		myanime=GameObject.Find("upmovenotice").GetComponent<Animation> ();
		myanime2=GameObject.Find("upmovetxt").GetComponent<Animation> ();
		noticetxt=GameObject.Find("upmovetxt").GetComponent<Text>();
		guidetxt=GameObject.Find("guidetxt").GetComponent<Text>();
		nowurl=mystatic.myurl;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Comparing against the cached key means the sprite is reloaded only when something
		// changes myurl, not every frame.
		if(nowurl!=mystatic.myurl){
			gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>(mystatic.myurl);
			nowurl=mystatic.myurl;
		}
	}
	public void reload(){
		gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>(mystatic.myurl);
	}


	public void OnPointerDown(PointerEventData eventdata)
	{
		// References are looked up lazily on the first press; OnDrag uses them without this check
		// and relies on a press having filled them.
		if(this.canvas==null){
			this.canvas = GameObject.Find("wanhua").GetComponent<Canvas>();
			this.rect = (this.canvas.transform as RectTransform);
			this.myrect =this.GetComponent<RectTransform>();
			this.torirect =GameObject.Find("tori").GetComponent<RectTransform>();
		}
		RectTransformUtility.ScreenPointToLocalPointInRectangle (rect, eventdata.position, eventdata.pressEventCamera, out mynewvec);
		float x, y;
		// Clamps x to [-(W-w)/2, (W-w)/2], where W is this picture's width and w is tori's width;
		// W 500 and w 50 give -225..225. y uses the same kind of range shifted down by 248.
		x=Math.Min(Math.Max(-(myrect.rect.width / 2) + torirect.rect.width / 2, mynewvec.x), myrect.rect.width / 2-torirect.rect.width / 2);
		y=Math.Min(Math.Max(-(myrect.rect.height / 2) + torirect.rect.height / 2 - 248.0f, mynewvec.y), myrect.rect.height / 2-torirect.rect.height/2-248.0f);
		mystatic.myvec=new Vector2(x,y);
		guidetxt.text="使上方图片相同";
		mystatic.touching=true;
	}

	public void OnDrag(PointerEventData eventdata)
	{
		RectTransformUtility.ScreenPointToLocalPointInRectangle (rect, eventdata.position, eventdata.pressEventCamera, out mynewvec);
		float x, y;
		x = Math.Min (Math.Max (-(myrect.rect.width / 2) + torirect.rect.width / 2, mynewvec.x), myrect.rect.width / 2-torirect.rect.width / 2);
		y = Math.Min (Math.Max (-(myrect.rect.height / 2) + torirect.rect.height / 2-248.0f, mynewvec.y), myrect.rect.height / 2-torirect.rect.height / 2-248.0f);
		mystatic.myvec=new Vector2(x,y);
		mystatic.touching=true;
	}

	public void OnPointerUp(PointerEventData eventdata)
	{
		/*释放滑动指针和进度条*/
		guidetxt.text="拖拽下方红色三角";
		mystatic.touching= false;
		// Straight-line distance between the current and target positions; under 15 counts as a
		// match.
		double dist=Math.Sqrt ((mystatic.trix - mystatic.initx) * (mystatic.trix - mystatic.initx) + (mystatic.triy - mystatic.inity) * (mystatic.triy - mystatic.inity));
		if(mystatic.gameing){
			if(dist<15){
				// Only clearing the highest unlocked level in level mode advances and saves
				// progress; replaying an earlier level changes nothing.
				if(mystatic.currentMode==2 && mystatic.levelnum==mystatic.playerLevelNum){
					PlayerPrefs.SetInt("playerLevelNum",mystatic.levelnum+1);
					mystatic.playerLevelNum=mystatic.levelnum+1;
				}
				mystatic.gameing=false;
				mystatic.menu=5;
			}
			else{
				if(dist<50){
					noticetxt.text="非常接近了";
				}
				else if(dist<200){
					noticetxt.text="还不够准确哦";
				}
				else{
					noticetxt.text="差太远咯！";
				}
				// Stopping before playing restarts the notice animations from the beginning even
				// if a previous hint is still running.
				myanime.Stop();
				myanime2.Stop();
				myanime.Play ();
				myanime2.Play();
			}
		}
		Debug.Log("mystatic.initx="+mystatic.initx);
		Debug.Log("mystatic.inity="+mystatic.inity);
		Debug.Log("mystatic.trix="+mystatic.trix);
		Debug.Log("mystatic.triy="+mystatic.triy);
		Debug.Log("para="+dist);
	}
}
