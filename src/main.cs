/*
 * Sets up the scene once, then keeps one set of canvases visible according to mystatic.menu. Start
 * loads saved progress, finds the seven canvases and shows only the start menu. It also builds the
 * pieces: ten uipic copies under bigpic2, ten initpic copies under bigpic1 and six startpic copies
 * under pixel. Update compares menu against values 1 to 6 and, when the matching canvas is hidden,
 * shows it and hides the others.
 */
using UnityEngine;

public class main : MonoBehaviour {
	public GameObject[] picarr;
	public GameObject[] picarr_sta;
	public GameObject[] startpicarr;
	public Canvas startp;
	public Canvas pausep;
	public Canvas winp;
	public Canvas levelp;
	public Canvas wanhuap;
	public Canvas losep;
	public Canvas loaderp;
	public float timer=0.0f;
	public float timer2=0.0f;
	// Use this for initialization
	void Start () {
		/*设置系统帧率*/
		Application.targetFrameRate=30;
		// A stored 0, or no stored value, means a new player, so progress starts at level 1 and is
		// saved.
		mystatic.playerLevelNum=PlayerPrefs.GetInt("playerLevelNum",0);
		if(mystatic.playerLevelNum==0){
			PlayerPrefs.SetInt("playerLevelNum",1);
			mystatic.playerLevelNum=1;
		}
		startp=GameObject.Find("startmenu").GetComponent<Canvas>();
		pausep=GameObject.Find("pausemenu").GetComponent<Canvas>();
		winp=GameObject.Find("winpanel").GetComponent<Canvas>();
		levelp=GameObject.Find("chooselevel").GetComponent<Canvas>();
		wanhuap=GameObject.Find("wanhua").GetComponent<Canvas>();
		losep=GameObject.Find("losepanel").GetComponent<Canvas>();
		loaderp=GameObject.Find("loaderp").GetComponent<Canvas>();
		startp.enabled=true;
		pausep.enabled=false;
		winp.enabled = false;
		levelp.enabled=false;
		wanhuap.enabled=false;
		losep.enabled=false;
		loaderp.enabled=false;

		picarr=new GameObject[24];
		GameObject uipicprefab = Resources.Load("uipic") as GameObject;  
		GameObject uipicparent = GameObject.Find("bigpic2");
		for(int i=0;i<18;i++){
			if(i==0 || i==1 || i==6 || i==7 || i==9 || i==10 || i==11 || i==8 || i==16 || i==15){
				picarr[i]=Instantiate(uipicprefab);
				// i/6 gives the row: row r sits 150*0.866*r above -130, and odd rows shift right
				// by 225. For example, i 8 is row 1 at x 70, y about -0.1. All pieces in one row
				// share this position and differ only by rotation.
				picarr[i].transform.localPosition=new Vector3(-155+Mathf.Floor(i/6)%2*1.5f*150,-130+Mathf.Floor(i/6)*150*0.866f,0);
				// Even i rotate i*60 degrees about z; odd i also turn 180 degrees about y, which
				// mirrors them.
				if(i%2==0){
					picarr[i].transform.Rotate(0.0f,0.0f,i*60);
				}
				else{
					picarr[i].transform.Rotate(0.0f,180.0f,i*60);
				}
				// Passing false keeps the local position just set, now relative to bigpic2.
				picarr[i].transform.SetParent(uipicparent.transform,false);
				picarr[i].name = "uipic"+i;
			}
		}
		// Initial free-mode target, in the same ranges letpic uses for later free-mode rounds.
		mystatic.initx=Random.Range(-225.0f,225.0f);
		mystatic.inity=Random.Range(-235.0f,235.0f);
		picarr_sta=new GameObject[24];
		GameObject initpicprefab = Resources.Load("initpic") as GameObject;  
		GameObject initpicparent = GameObject.Find("bigpic1");
		for(int i=0;i<18;i++){
			if(i==0 || i==1 || i==6 || i==7 || i==9 || i==10 || i==11 || i==8 || i==16 || i==15){
				picarr_sta[i]=Instantiate(initpicprefab);
				picarr_sta[i].transform.localPosition=new Vector3(-155+Mathf.Floor(i/6)%2*1.5f*150,-130+Mathf.Floor(i/6)*150*0.866f,0);
				if(i%2==0){
					picarr_sta[i].transform.Rotate(0.0f,0.0f,i*60);
				}
				else{
					picarr_sta[i].transform.Rotate(0.0f,180.0f,i*60);
				}
				picarr_sta[i].transform.SetParent(initpicparent.transform,false);
				picarr_sta[i].name = "initpic"+i;
			}
		}
		startpicarr=new GameObject[6];
		GameObject startpicprefab = Resources.Load("startpic") as GameObject;  
		GameObject startpicparent = GameObject.Find("pixel");
		for(int i=0;i<6;i++){
			startpicarr[i]=Instantiate(startpicprefab);
			if(i%2==0){
				startpicarr[i].transform.Rotate(0.0f,0.0f,i*60);
			}
			else{
				startpicarr[i].transform.Rotate(0.0f,180.0f,i*60);
			}
			startpicarr[i].transform.SetParent(startpicparent.transform,false);
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Testing the canvas's enabled flag first makes each branch act once per menu change
		// rather than every frame. loaderp is shown for menus 2, 4, 5 and 6 and hidden for menus 1
		// and 3.
		if(mystatic.menu==2 && !levelp.enabled && levelp!=null){
			startp.enabled=false;
			pausep.enabled=false;
			winp.enabled = false;
			levelp.enabled=true;
			wanhuap.enabled=false;
			losep.enabled=false;
			loaderp.enabled=true;
		}
		if(mystatic.menu==3 && !wanhuap.enabled && wanhuap!=null){
			startp.enabled=false;
			pausep.enabled=false;
			winp.enabled = false;
			levelp.enabled=false;
			wanhuap.enabled=true;
			losep.enabled=false;
			loaderp.enabled=false;
		}
		/*启动暂停显示*/
		if(mystatic.menu==4 && !pausep.enabled && pausep!=null){
			startp.enabled=false;
			pausep.enabled=true;
			winp.enabled = false;
			levelp.enabled=false;
			wanhuap.enabled=false;
			losep.enabled=false;
			loaderp.enabled=true;
		}
		/*启动成功显示*/
		if(mystatic.menu==5 && !winp.enabled && winp!=null){
			startp.enabled=false;
			pausep.enabled=false;
			winp.enabled = true;
			levelp.enabled=false;
			wanhuap.enabled=false;
			losep.enabled=false;
			loaderp.enabled=true;
		}
		if(mystatic.menu==1 && !startp.enabled && startp!=null){
			startp.enabled=true;
			pausep.enabled=false;
			winp.enabled = false;
			levelp.enabled=false;
			wanhuap.enabled=false;
			losep.enabled=false;
			loaderp.enabled=false;
		}
		/*启动失败显示*/
		if(mystatic.menu==6 && !losep.enabled && losep!=null){
			startp.enabled=false;
			pausep.enabled=false;
			winp.enabled = false;
			levelp.enabled=false;
			wanhuap.enabled=false;
			losep.enabled=true;
			loaderp.enabled=true;
		}
	}
}
