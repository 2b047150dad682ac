/*
 * Steps the selected level forward by one on click and wraps to 1 past the last allowed level. It
 * then rebuilds the shared sprite key and the chooser's title, description and preview. Free mode
 * also records the level in freemodelastlevel so freeb can resume it.
 */
using UnityEngine.EventSystems;
using UnityEngine;
using UnityEngine.UI;

public class chooselr : MonoBehaviour, IPointerClickHandler {

	public Image right;
	public Text cptext;
	public Text cpdesc;
	public Image loader;


	// Use this for initialization
	void Start () {
		right = this.GetComponent<Image>();
		cptext=GameObject.Find("cptips").GetComponent<Text>();
		cpdesc=GameObject.Find("cppicdesc").GetComponent<Text>();
		loader=GameObject.Find("allpmloader").GetComponent<Image>();
	}

	public void OnPointerClick(PointerEventData eventdata){
		if(mystatic.currentMode==1){
			if(mystatic.levelnum>=mystatic.maxlevel){
				mystatic.levelnum=1;
			}
			else{
				mystatic.levelnum++;
			}
			mystatic.freemodelastlevel=mystatic.levelnum;
		}
		else if(mystatic.currentMode==2){
			// In level mode the ceiling is the highest unlocked level, capped at maxlevel2, so
			// stepping forward wraps at playerLevelNum rather than running into locked levels.
			if(mystatic.levelnum>=Mathf.Min(mystatic.playerLevelNum,mystatic.maxlevel2)){
				mystatic.levelnum=1;
			}
			else{
				mystatic.levelnum++;
			}
		}
		mystatic.myurl=""+(1000*mystatic.currentMode+mystatic.levelnum);
		if(mystatic.currentMode==1){
			cptext.text="自由模式 "+mystatic.levelnum+"/"+mystatic.maxlevel;
			cpdesc.text=mystatic.mystrarr[mystatic.levelnum-1];
		}
		else if(mystatic.currentMode==2){
			cptext.text="关卡模式 "+mystatic.levelnum+"/"+mystatic.maxlevel2;
			// Only levels below playerLevelNum have been cleared, so only those show their
			// description; the current unlocked level gets the placeholder.
			if(mystatic.playerLevelNum>mystatic.levelnum){
				cpdesc.text=mystatic.mystrarr2[mystatic.levelnum-1];
			}
			else{
				cpdesc.text="通关以解锁这段描述";
			}
		}
		loader.sprite=Resources.Load<Sprite>(""+(1000*mystatic.currentMode+mystatic.levelnum));
	}
}
