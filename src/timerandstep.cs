/*
 * Shows a countdown in the attached Text each frame the game runs: in mode 2 with levelmode 1 it
 * subtracts whole unpaused seconds from the level's limit and ends play at zero, and mode 1 blanks
 * the label.
 */
using UnityEngine;
using UnityEngine.UI;

public class timerandstep : MonoBehaviour {
	public float currenttime = 0;
	public float timeme = 0;
	public Text txt;
	// Use this for initialization
	void Start () {
		txt=GetComponent<Text>();
	}

	// Update is called once per frame
	void Update () {
		if(mystatic.gameing)
		{
			if(mystatic.currentMode==2)//闯关
			{
				if(mystatic.levelmode==1)
				{

					currenttime = Time.time ;
					// The limit sits in column 2 of the level's row; with a limit of 30 and 12.7
					// seconds elapsed, 30 - 12 leaves 18.
					if( mystatic.mylevelarr[ (mystatic.levelnum - 1)*mystatic.levelrowlength + 2 ]
						-Mathf.Floor(currenttime-mystatic.lasttime-mystatic.totalpausetime) <= 0   && currenttime != mystatic.lasttime)
						{
							mystatic.gameing = false;
							mystatic.menu = 6;
							return;
						}
					timeme = Mathf.Max(mystatic.mylevelarr[ (mystatic.levelnum-1)*mystatic.levelrowlength + 2 ]
					                          - Mathf.Floor(currenttime - mystatic.lasttime - mystatic.totalpausetime) , 0); //之所以用 Mathf.Floor(...)，是为了使秒表不跳过某个数
					txt.text = "剩余"+ timeme +"秒";
				}

			}
			else if(mystatic.currentMode==1) //无尽模式
			{
				
				txt.text=string.Empty;
			}
		}
	}
}
