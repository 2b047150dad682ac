// Does the host's part that the Unity engine plays for the game: lays out the scene, runs the frames
// and passes a player's commands in, one a line on standard input.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class Host {
	/// <summary>
	/// Builds the scene, then runs one frame so each script's Start runs before any command. It
	/// then hands each line to Run until standard input ends and ReadLine gives null.
	/// </summary>
	public static void Main() {
		BuildScene();
		Scene.RunFrame();
		for (string line; (line = Console.ReadLine()) != null; )
			Run(line);
	}

	/// <summary>
	/// Builds the hierarchy in code: each canvas is a root. Names repeat across canvases (cpback,
	/// restartbtn), and Send settles this by taking the one under the shown canvas.
	/// </summary>
	public static void BuildScene() {
		var startmenu = Canvas("startmenu");
		Add(startmenu, "pixel");
		Add(startmenu, "freeb", typeof(freeb));
		Add(startmenu, "levelb", typeof(levelb));
		Add(startmenu, "playerctrl", typeof(playerctrl), typeof(Animation));

		var chooselevel = Canvas("chooselevel");
		Add(chooselevel, "cptips", typeof(Text));
		Add(chooselevel, "cppicdesc", typeof(Text));
		Add(chooselevel, "choosell", typeof(choosell));
		Add(chooselevel, "chooselr", typeof(chooselr));
		Add(chooselevel, "letpic", typeof(letpic));
		Add(chooselevel, "cpback", typeof(cpback));

		Add(Canvas("loaderp"), "allpmloader", typeof(Image));

		var wanhua = Canvas("wanhua");
		Add(wanhua, "wanhuatitle", typeof(Text));
		Add(wanhua, "bigpic1", typeof(Image));
		Add(wanhua, "bigpic2", typeof(Image));
		// Send aims every down, drag and up at this object: a 500 by 520 RectTransform placed 248
		// below its canvas's centre.
		var touch = Add(wanhua, "touch", typeof(RectTransform), typeof(gettouch), typeof(Image)).GetComponent<RectTransform>();
		touch.sizeDelta = new Vector2(500, 520);
		touch.localPosition = new Vector2(0, -248);
		Add(wanhua, "tori", typeof(RectTransform), typeof(tori), typeof(triscript), typeof(Image)).GetComponent<RectTransform>().sizeDelta = new Vector2(50, 50);
		Add(wanhua, "prototype");
		Add(wanhua, "guidetxt", typeof(Text));
		Add(wanhua, "upmovenotice", typeof(Animation));
		Add(wanhua, "upmovetxt", typeof(Text), typeof(Animation));
		Add(wanhua, "timer", typeof(timerandstep), typeof(Text));
		Add(wanhua, "whm", typeof(whm));

		var pausemenu = Canvas("pausemenu");
		Add(pausemenu, "leveltitle", typeof(Text));
		Add(pausemenu, "leveldesc", typeof(Text));
		Add(pausemenu, "ppback", typeof(ppback));
		Add(pausemenu, "restartbtn", typeof(restartbtn));
		Add(pausemenu, "cpback", typeof(cpback));

		var winpanel = Canvas("winpanel");
		Add(winpanel, "wintitle", typeof(Text));
		Add(winpanel, "windesc", typeof(Text));
		Add(winpanel, "nextbtn", typeof(nextbtn));
		Add(winpanel, "restartbtn", typeof(restartbtn));
		Add(winpanel, "cpback", typeof(cpback));

		var losepanel = Canvas("losepanel");
		Add(losepanel, "losetitle", typeof(Text));
		Add(losepanel, "losedesc", typeof(Text));
		Add(losepanel, "restartbtn", typeof(restartbtn));
		Add(losepanel, "cpback", typeof(cpback));

		// Roots without a Canvas: Send needs an enabled Canvas on the root, so these never take a
		// pointer.
		Add(null, "main", typeof(main));
		Add(null, "audioplayer", typeof(AudioSource));

		// Register takes these three out of Scene.objects, so they get no Start or Update and Find
		// misses them; Instantiate later copies only their component types.
		Resources.Register("uipic", Add(null, "uipic", typeof(Image), typeof(piccon)));
		Resources.Register("initpic", Add(null, "initpic", typeof(Image), typeof(initpics)));
		Resources.Register("startpic", Add(null, "startpic", typeof(Image), typeof(startpicscript)));
	}

	static Transform Canvas(string name) {
		// Listing RectTransform first makes the stub swap it in for the default Transform; its
		// sizeDelta becomes the canvas's rect.
		var canvas = Add(null, name, typeof(RectTransform), typeof(Canvas));
		canvas.GetComponent<RectTransform>().sizeDelta = new Vector2(720, 1280);
		return canvas.transform;
	}

	static GameObject Add(Transform parent, string name, params Type[] components) {
		var gameObject = new GameObject(name);
		foreach (var type in components)
			gameObject.AddComponent(type);
		gameObject.transform.SetParent(parent, false);
		return gameObject;
	}

	// One command, then one frame (a key: down in one frame, up in the next; wait: S seconds of frames).
	public static void Run(string line) {
		// A blank line gives no words and falls to default, so it advances no frames.
		var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		int frames = 1;
		switch (words) {
			case ["click", var name]:
				Send<IPointerClickHandler>(name, h => h.OnPointerClick(new PointerEventData()));
				break;
			// Any first word other than down, drag or up jumps to default, so "key 1 2" is not
			// understood rather than tried by the cases below.
			case [var kind, var x, var y] when Number(x, out var px) && Number(y, out var py):
				var e = new PointerEventData { position = new Vector2(px, py) };
				if (kind == "down") Send<IPointerDownHandler>("touch", h => h.OnPointerDown(e));
				else if (kind == "drag") Send<IDragHandler>("touch", h => h.OnDrag(e));
				else if (kind == "up") Send<IPointerUpHandler>("touch", h => h.OnPointerUp(e));
				else goto default;
				break;
			// TryParse also accepts a number such as 7, which IsDefined turns away. The key is
			// down for this frame and up for the one the loop below runs, since RunFrame clears
			// both sets after each frame.
			case ["key", var k] when Enum.TryParse(k, out KeyCode key) && Enum.IsDefined(key):
				Input.pressed.Add(key);
				Scene.RunFrame();
				Input.released.Add(key);
				break;
			case ["wait", var s] when Number(s, out var seconds):
				// At 60 frames a second, wait 98.5 gives 5910 frames and wait 0.005 gives 0; a
				// negative wait makes the loop run none.
				frames = (int)Math.Round(seconds * Application.targetFrameRate);
				break;
			// A root whose Canvas is disabled prints one line; the others, roots with no Canvas
			// included, print their whole subtree.
			case ["show"]:
				foreach (var root in Scene.objects.Where(o => o.transform.parent == null))
					if (root.GetComponent<Canvas>()?.enabled == false) Console.WriteLine(root.name + " (hidden)");
					else Print(root.transform, 0);
				break;
			default:
				Console.WriteLine("not understood: " + line);
				frames = 0;
				break;
		}
		for (int i = 0; i < frames; i++)
			Scene.RunFrame();
	}

	static bool Number(string word, out float number) {
		return float.TryParse(word, CultureInfo.InvariantCulture, out number);
	}

	// Only an object under a shown canvas takes the pointer.
	static void Send<T>(string name, Action<T> send) {
		// Takes the first match in creation order whose root has an enabled Canvas, so a repeated
		// name on a hidden canvas is passed over.
		var target = Scene.objects.Find(o => o.name == name && Root(o.transform).GetComponent<Canvas>()?.enabled == true);
		var handler = target == null ? default : target.GetComponent<T>();
		if (handler == null) Console.WriteLine("no " + name + " to take that on a shown canvas");
		else send(handler);
	}

	static Transform Root(Transform transform) {
		return transform.parent == null ? transform : Root(transform.parent);
	}

	static void Print(Transform transform, int depth) {
		var o = transform.gameObject;
		var line = new string(' ', 2 * depth) + o.name;
		if (o.GetComponent<Text>() is Text text) line += " \"" + text.text + "\"";
		if (o.GetComponent<Image>() is Image image) line += image.enabled ? " sprite=" + (image.sprite?.name ?? "none") : " hidden";
		var p = transform.localPosition;
		if (p.x != 0 || p.y != 0) line += string.Format(CultureInfo.InvariantCulture, " pos=({0:0.##},{1:0.##})", p.x, p.y);
		var q = transform.rotation;
		// Angle about z in degrees to one decimal; a half turn, q = (0, 0, 1, 0), gives atan2(0,
		// -1) = 180.
		var z = Math.Round(Math.Atan2(2 * (q.x * q.y + q.w * q.z), 1 - 2 * (q.x * q.x + q.z * q.z)) * 180 / Math.PI, 1);
		if (z != 0) line += string.Format(CultureInfo.InvariantCulture, " rot={0}", z);
		if (o.GetComponent<Animation>()?.isPlaying == true || o.GetComponent<AudioSource>()?.isPlaying == true) line += " playing";
		Console.WriteLine(line);
		foreach (Transform child in transform)
			Print(child, depth + 1);
	}
}
