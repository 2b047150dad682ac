/*
 * Enters the free-mode level chooser on click. It sets menu 2 so main shows the chooselevel
 * canvas, restores the last free-mode level, and fills in the title, description and preview for
 * it.
 */
using UnityEngine.EventSystems;
using UnityEngine;
using UnityEngine.UI;

public class freeb : MonoBehaviour, IPointerClickHandler {
	public Text cptext;
	public Text cpdesc;
	public Image loader;

	// Use this for initialization
	void Start () {
		cptext=GameObject.Find("cptips").GetComponent<Text>();
		cpdesc=GameObject.Find("cppicdesc").GetComponent<Text>();
		loader=GameObject.Find("allpmloader").GetComponent<Image>();
	}

	public void OnPointerClick(PointerEventData eventdata){
		mystatic.menu=2;
		mystatic.currentMode=1;
		// choosell and chooselr keep freemodelastlevel updated, so reopening free mode resumes the
		// level last browsed.
		mystatic.levelnum=mystatic.freemodelastlevel;
		mystatic.myurl=""+(1000*mystatic.currentMode+mystatic.levelnum);
		if(mystatic.currentMode==1){
			cptext.text="自由模式 "+mystatic.levelnum+"/"+mystatic.maxlevel;
			cpdesc.text=mystatic.mystrarr[mystatic.levelnum-1];
		}
		else if(mystatic.currentMode==2){
			cptext.text="关卡模式 "+mystatic.levelnum+"/"+mystatic.maxlevel2;
			cpdesc.text=mystatic.mystrarr2[mystatic.levelnum-1];
		}
		loader.sprite=Resources.Load<Sprite>("" + (1000 * mystatic.currentMode + mystatic.levelnum));
	}
}
