/*
 * Runs the example game under xUnit and checks its screens, texts, pictures, timer and stored
 * progress. Each test gets a new instance. Its constructor puts mystatic's fields back to their
 * first values, empties the scene and deletes the progress file. Launch then builds the scene and
 * runs a first frame, writing stored progress first if asked. Commands go through Host.Run just as
 * typed lines would, so each one also advances frames, and assertions read objects back by name.
 * Tests run one at a time because they share static state and playerprefs.txt.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test builds the example's scene and drives it with the example's commands.
public class GameTests {
	// mystatic as it starts: this runtime does not run a type initializer twice.
	static readonly Dictionary<FieldInfo, object> start = typeof(mystatic).GetFields().ToDictionary(f => f, f => f.GetValue(null));
	/// <summary>
	/// The launch test compares enabled flags in this order.
	/// </summary>
	static readonly string[] canvases = { "startmenu", "chooselevel", "loaderp", "wanhua", "pausemenu", "winpanel", "losepanel" };

	public GameTests() {
		Restart();
		File.Delete("playerprefs.txt");
	}

	static void Restart() {
		// Only public fields, the ones GetFields returns, are restored.
		foreach (var (field, value) in start)
			field.SetValue(null, value);
		// Resources keeps its old templates, but the next BuildScene registers new ones under the
		// same paths, replacing them.
		Scene.objects.Clear();
	}

	static void Launch(int storedProgress = 0) {
		// Zero or less writes nothing, so the game finds no stored key.
		if (storedProgress > 0)
			File.WriteAllText("playerprefs.txt", "playerLevelNum=" + storedProgress + "\n");
		Host.BuildScene();
		Scene.RunFrame();
	}

	static void Do(params string[] commands) {
		foreach (var command in commands)
			Host.Run(command);
	}

	// Pointer down and up at the screen point that is (dx, dy) off the target.
	static void Release(float dx, float dy) {
		// 360 and 392 are 720 / 2 and 1280 / 2 - 248, the screen point of the touch object's
		// centre on a screen the canvas's size.
		var point = FormattableString.Invariant($"{mystatic.initx + 360 + dx} {mystatic.inity + 392 + dy}");
		Do("down " + point, "up " + point);
	}

	/// <summary>
	/// Single throws unless exactly one canvas other than loaderp is enabled, so a test also fails
	/// when two screens or none are up.
	/// </summary>
	static string Shown() => canvases.Single(c => GameObject.Find(c).GetComponent<Canvas>().enabled && c != "loaderp");
	static string Text(string name) => GameObject.Find(name).GetComponent<Text>().text;
	static Image Image(string name) => GameObject.Find(name).GetComponent<Image>();
	static Vector3 Position(string name) => GameObject.Find(name).transform.localPosition;
	static Transform[] Children(string name) => GameObject.Find(name).transform.Cast<Transform>().ToArray();
	/// <summary>
	/// Trim drops the line end WriteAllLines adds; the asserted strings expect one key only.
	/// </summary>
	static string Stored() => File.ReadAllText("playerprefs.txt").Trim();

	[Fact]
	public void LaunchShowsStartMenuWithItsPiecesAndStoresFirstProgress() {
		Launch();
		Assert.Equal(new[] { true, false, false, false, false, false, false }, canvases.Select(c => GameObject.Find(c).GetComponent<Canvas>().enabled));
		Assert.Equal(new[] { 10, 10, 6 }, new[] { "bigpic2", "bigpic1", "pixel" }.Select(n => Children(n).Length));
		Assert.Equal("playerLevelNum=1", Stored());
	}

	[Fact]
	public void ProgressWonInOneLaunchIsKeptInTheNext() {
		Launch();
		Do("click levelb", "click letpic");
		Release(0, 0);
		Restart();
		Launch();
		Do("click levelb");
		// Restart reset mystatic and the scene but kept the file, so this progress comes only from
		// playerprefs.txt.
		Assert.Equal("关卡模式 2/98", Text("cptips"));
		Assert.Equal("playerLevelNum=2", Stored());
	}

	[Fact]
	public void StartPicturesSweepWhileShownAndHideWhenNot() {
		Launch();
		Do("wait 12");
		Assert.All(Children("pixel"), p => Assert.Equal(120.5f, p.localPosition.x));
		Do("click freeb");
		Assert.All(Children("pixel"), p => Assert.False(p.GetComponent<Image>().enabled));
	}

	[Fact]
	public void MusicTurnsOnAndOff() {
		Launch();
		Do("click playerctrl");
		Assert.True(GameObject.Find("playerctrl").GetComponent<Animation>().isPlaying);
		Assert.True(GameObject.Find("audioplayer").GetComponent<AudioSource>().isPlaying);
		Do("click playerctrl");
		Assert.False(GameObject.Find("playerctrl").GetComponent<Animation>().isPlaying);
		Assert.False(GameObject.Find("audioplayer").GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void FreeModeOpensAtTheLastFreeLevel() {
		Launch();
		Do("click freeb");
		Assert.Equal("chooselevel", Shown());
		Assert.Equal(("自由模式 1/67", mystatic.mystrarr[0], "1001"), (Text("cptips"), Text("cppicdesc"), Image("allpmloader").sprite.name));
		Do("click chooselr", "click cpback", "click freeb");
		Assert.Equal("自由模式 2/67", Text("cptips"));
	}

	[Fact]
	public void LevelModeOpensAtTheHighestUnlockedLevelWithItsCaptionLockedUntilCleared() {
		Launch(3);
		Do("click levelb");
		Assert.Equal(("关卡模式 3/98", "通关以解锁这段描述", "2003"), (Text("cptips"), Text("cppicdesc"), Image("allpmloader").sprite.name));
		Do("click choosell");
		Assert.Equal(("关卡模式 2/98", mystatic.mystrarr2[1]), (Text("cptips"), Text("cppicdesc")));
	}

	[Fact]
	public void BrowsingWrapsAroundFreeLevelsAndUnlockedLevels() {
		Launch(3);
		Do("click freeb", "click choosell");
		Assert.Equal("自由模式 67/67", Text("cptips"));
		Do("click chooselr");
		Assert.Equal("自由模式 1/67", Text("cptips"));
		Do("click cpback", "click levelb", "click chooselr");
		Assert.Equal("关卡模式 1/98", Text("cptips"));
		Do("click choosell");
		Assert.Equal("关卡模式 3/98", Text("cptips"));
	}

	[Fact]
	public void BackReturnsToTheStartMenu() {
		Launch();
		Do("click freeb", "click cpback");
		Assert.Equal("startmenu", Shown());
	}

	[Fact]
	public void PlayingALevelShowsItsTitlesCaptionsTargetAndMirrors() {
		Launch(7);
		Do("click levelb", "click letpic");
		Assert.Equal("wanhua", Shown());
		Assert.Equal(("关卡模式 7/98", "恭喜通关 关卡模式 7/98", "失败啦T_T 关卡模式 7/98"), (Text("wanhuatitle"), Text("wintitle"), Text("losetitle")));
		Assert.Equal((mystatic.mystrarr2[6], "通关以解锁这段描述"), (Text("windesc"), Text("leveldesc")));
		Assert.Equal(("10", "m19"), (Image("bigpic2").sprite.name, Image("bigpic1").sprite.name));
		Assert.All(Children("bigpic1"), p => Assert.Equal((-26f, -102f), (p.localPosition.x, p.localPosition.y)));
	}

	[Fact]
	public void DraggingIsClampedToTheAreaMovesPiecesOppositeAndTurnsTheTriangleWhileHeld() {
		Launch();
		// Screen point (900, -50) lies far to the right of and below the area, so the triangle
		// stops at its corner.
		Do("click freeb", "click letpic", "down 360 392", "drag 900 -50");
		// 225 is 250 - 25, and -483 is -248 - 260 + 25: half the 500 by 520 area less half the 50
		// by 50 triangle.
		Assert.Equal((225f, -483f), (Position("tori").x, Position("tori").y));
		// (-225, 235) is the triangle's offset from the area's centre, (225, -235), negated.
		Assert.All(Children("bigpic2"), p => Assert.Equal((-225f, 235f), (p.localPosition.x, p.localPosition.y)));
		// A z of 1 is a half turn about z; releasing brings it back to 0.
		Assert.Equal(1f, GameObject.Find("tori").transform.rotation.z, 3);
		Assert.Equal("使上方图片相同", Text("guidetxt"));
		Do("up 900 -50");
		Assert.Equal(0f, GameObject.Find("tori").transform.rotation.z, 3);
		Assert.Equal("拖拽下方红色三角", Text("guidetxt"));
	}

	[Fact]
	public void ReleaseShortOfTheTargetTellsHowFarOff() {
		Launch();
		Do("click levelb", "click letpic");
		// Misses of 15, 100 and 300 pixels to the side each keep play going with a different
		// notice.
		foreach (var (dx, notice) in new[] { (15f, "非常接近了"), (100f, "还不够准确哦"), (-300f, "差太远咯！") }) {
			Release(dx, 0);
			Assert.Equal((notice, "wanhua"), (Text("upmovetxt"), Shown()));
		}
		Assert.True(GameObject.Find("upmovenotice").GetComponent<Animation>().isPlaying);
		Assert.True(GameObject.Find("upmovetxt").GetComponent<Animation>().isPlaying);
	}

	[Fact]
	public void WinningAtTheFrontierUnlocksAndStoresTheNextLevelAndEndsPlay() {
		Launch();
		Do("click levelb", "click letpic");
		// A miss of 14 to the side still wins where 15 did not.
		Release(14, 0);
		Assert.Equal("winpanel", Shown());
		Assert.Equal((2, "playerLevelNum=2"), (mystatic.playerLevelNum, Stored()));
		// 100 seconds, more than the 99-second countdown, still leaves the win panel up.
		Do("wait 100");
		Assert.Equal("winpanel", Shown());
	}

	[Fact]
	public void WinningAClearedLevelUnlocksNothing() {
		Launch(3);
		Do("click levelb", "click choosell", "click letpic");
		Release(0, 0);
		Assert.Equal("winpanel", Shown());
		Assert.Equal((3, "playerLevelNum=3"), (mystatic.playerLevelNum, Stored()));
	}

	[Fact]
	public void LevelModeCountsDownToTheLosePanelAndFreeModeShowsNoTimer() {
		Launch();
		Do("click freeb", "click letpic");
		Assert.Equal("", Text("timer"));
		Do("click whm", "click cpback", "click levelb", "click letpic");
		Assert.Equal("剩余99秒", Text("timer"));
		// 98.5 seconds is 5910 frames, leaving one second on the 99-second clock; one more second
		// shows the lose panel.
		Do("wait 98.5");
		Assert.Equal(("剩余1秒", "wanhua"), (Text("timer"), Shown()));
		Do("wait 1");
		Assert.Equal("losepanel", Shown());
	}

	[Fact]
	public void PausedTimeIsLeftOutOfTheCountdownAndOfTheNextLevel() {
		Launch();
		Do("click levelb", "click letpic", "wait 10.5", "click whm");
		Assert.Equal("pausemenu", Shown());
		// After 10.5 seconds played and 20 seconds paused, 89 seconds remain, so only play time
		// counted.
		Do("wait 20", "click ppback");
		Assert.Equal(("剩余89秒", "wanhua"), (Text("timer"), Shown()));
		Release(0, 0);
		Do("click nextbtn");
		Assert.Equal(("关卡模式 2/98", "剩余99秒"), (Text("wanhuatitle"), Text("timer")));
	}

	[Fact]
	public void RestartGivesANewTargetInFreeModeAndAFreshCountdownInLevelMode() {
		Launch();
		Do("click freeb", "click letpic", "click whm");
		var target = (mystatic.initx, mystatic.inity);
		Do("click restartbtn");
		Assert.Equal("wanhua", Shown());
		Assert.NotEqual(target, (mystatic.initx, mystatic.inity));
		Assert.Equal(mystatic.mystrarr[0], Text("leveldesc"));
		Do("click whm", "click cpback", "click levelb", "click letpic", "wait 10.5", "click whm", "click restartbtn");
		Assert.Equal(("剩余99秒", 147f), (Text("timer"), mystatic.initx));
	}

	[Fact]
	public void NextGoesToTheFollowingLevelWrappingAtTheLast() {
		Launch();
		// choosell from free level 1 wraps to 67, so next wraps back to level 1.
		Do("click freeb", "click choosell", "click letpic");
		Release(0, 0);
		Do("click nextbtn");
		Assert.Equal(("wanhua", "自由模式 1/67"), (Shown(), Text("wanhuatitle")));
	}
}
