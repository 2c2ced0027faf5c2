// One test for each job of ../shared/JOBS.md, driving the real script as the engine does, then the
// branches that the jobs rest on. The engine's state is static, so the tests run one at a time.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests {
	const string Store = "https://play.google.com/store/apps/";
	static readonly Type[] PauseMenus = { typeof(PauseMenu), typeof(PauseMenu1), typeof(PauseMenu2) };
	readonly StringWriter output = new StringWriter();

	/// <summary>
	/// xUnit makes a new instance for each test, so every test starts from Reset's state. Console
	/// output goes to the writer so that asserts can search what Debug.Log and the service stubs
	/// printed.
	/// </summary>
	public JobTests() {
		Engine.Reset();
		Console.SetOut(output);
	}

	/// <summary>
	/// The one frame after Start lets OnGUI draw, so GUI.drawn holds the buttons that Click(script,
	/// text) looks up. It also runs any coroutine Start returned up to its first yield.
	/// </summary>
	static MonoBehaviour Add(Type type) {
		var script = (MonoBehaviour)new GameObject().AddComponent(type);
		Engine.Start(script);
		Engine.Frame(script);
		return script;
	}

	/// <summary>
	/// Only public instance fields are found; a missing name makes GetField return null and
	/// SetValue then throws NullReferenceException.
	/// </summary>
	static void Set(MonoBehaviour script, string field, object value) {
		script.GetType().GetField(field).SetValue(script, value);
	}

	/// <summary>
	/// Light i is stored in field linkedLight(i+1), so three flags fill linkedLight1 to
	/// linkedLight3. The lights are set after Add, so the script's Start never saw them.
	/// </summary>
	static Light[] Lights(MonoBehaviour script, params bool[] on) {
		var lights = new Light[on.Length];
		for (var i = 0; i < on.Length; i++) {
			lights[i] = new GameObject().AddComponent<Light>();
			lights[i].enabled = on[i];
			Set(script, "linkedLight" + (i + 1), lights[i]);
		}
		return lights;
	}

	static bool[] States(Light[] lights) {
		return lights.Select(light => light.enabled).ToArray();
	}

	static Collider Collider(string tag) {
		return new GameObject { tag = tag }.AddComponent<Collider>();
	}

	/// <summary>
	/// Frame clears Input once it has run, so the click counts for this one frame only. GUI.Button
	/// tests it against the rects that OnGUI draws in that same frame.
	/// </summary>
	static void Click(MonoBehaviour script, float x, float y) {
		Input.click = new Vector2(x, y);
		Engine.Frame(script);
	}

	// Clicks the middle of the button that the last frame drew with this text.
	static void Click(MonoBehaviour script, string text) {
		// Single throws unless exactly one button of the last frame has this text. A rect at 10,20
		// of 100x40 is clicked at 60,40.
		var rect = GUI.drawn.Single(drawn => drawn.control == "Button" && drawn.text == text).rect;
		Click(script, rect.x + rect.width / 2, rect.y + rect.height / 2);
	}

	static void Touch(MonoBehaviour script, float x, float y, TouchPhase phase) {
		Input.touches = new[] { new Touch { position = new Vector2(x, y), phase = phase } };
		Engine.Frame(script);
	}

	static void Frames(MonoBehaviour script, int count) {
		for (var i = 0; i < count; i++)
			Engine.Frame(script);
	}

	/// <summary>
	/// Reset comes first because callers loop over menus in one test. The escape frame leaves the
	/// menu open and drawn, ready for a Click by text.
	/// </summary>
	static MonoBehaviour Paused(Type menu) {
		Engine.Reset();
		var script = Add(menu);
		Input.key = "escape";
		Engine.Frame(script);
		return script;
	}

	[Fact]
	public void BusLightsButtonFlipsEachLightOnItsOwn() {
		var script = Add(typeof(CarLights));
		var lights = Lights(script, true, false, true, true);
		Click(script, 55, 255);
		Assert.Equal(new[] { false, true, false, false }, States(lights));
		Click(script, 125, 295);
		Assert.Equal(new[] { true, false, true, true }, States(lights));
	}

	[Fact]
	public void CarSelectButtonIsOffsetByTheGroupOrigin() {
		var script = Add(typeof(CarSelect));
		Set(script, "SceneOne", "garage");
		Click(script, 60, 40);
		Assert.Null(Application.loadedLevelName);
		// The group origin is Screen.width/20-50, Screen.height/2-50, that is 14,310. So the same
		// 60,40 offset lands at 74,350, while the bare 60,40 above hits nothing.
		Click(script, 1280 / 20 - 50 + 60, 720 / 2 - 50 + 40);
		Assert.Equal("garage", Application.loadedLevelName);
	}

	[Fact]
	public void EveryUnlockerSavesItsLevelForThePlayerThenLoadsWin() {
		for (var level = 1; level <= 20; level++) {
			Engine.Reset();
			var script = Add(typeof(CarLights).Assembly.GetType("Level" + level + "_Unlocker"));
			// Only the frame that gets the Player collider saves; the scene load must wait for the
			// following frame.
			Engine.Frame(script, Collider("Player"));
			Assert.Equal(level, PlayerPrefs.GetInt("SavedLevel" + level));
			Assert.Contains("SavedLevel = " + level + Environment.NewLine, output.ToString());
			Assert.Null(Application.loadedLevelName);
			Engine.Frame(script);
			Assert.Equal("win", Application.loadedLevelName);
		}
	}

	[Fact]
	public void UnlockerIgnoresAColliderThatIsNotThePlayer() {
		var script = Add(typeof(Level5_Unlocker));
		Engine.Frame(script, Collider("Untagged"));
		Frames(script, 3);
		// The default of -1 tells a key that was never saved apart from one saved as 0.
		Assert.Equal(-1, PlayerPrefs.GetInt("SavedLevel5", -1));
		Assert.Null(Application.loadedLevelName);
	}

	[Fact]
	public void PauseMenusPauseOnEscapeAndResumeOnTheNext() {
		foreach (var menu in PauseMenus) {
			Engine.Reset();
			var script = Add(menu);
			var font = new Font();
			Set(script, "pauseMenuFont", font);
			// Reset leaves the cursor shown, so hidden here means the script's Start or first
			// frame hid it.
			Assert.Equal((1f, 1f, false), (Time.timeScale, AudioListener.volume, Screen.showCursor));
			Assert.Empty(GUI.drawn);
			Input.key = "escape";
			Engine.Frame(script);
			Assert.Equal((0f, 0f, true), (Time.timeScale, AudioListener.volume, Screen.showCursor));
			Assert.Contains(GUI.drawn, drawn => drawn.text == "Quit Game");
			// The font is set after Add and must reach both skin styles in the paused frame's
			// OnGUI.
			Assert.Same(font, GUI.skin.button.font);
			Assert.Same(font, GUI.skin.box.font);
			Input.key = "escape";
			Engine.Frame(script);
			Assert.Equal((1f, 1f, false), (Time.timeScale, AudioListener.volume, Screen.showCursor));
			// Frame clears GUI.drawn before OnGUI, so empty means the resumed frame drew nothing.
			Assert.Empty(GUI.drawn);
		}
	}

	[Fact]
	public void PauseMenusRateGameOpensTheGamesStorePage() {
		foreach (var menu in PauseMenus) {
			Click(Paused(menu), "Rate Game");
			Assert.StartsWith(Store + "details?id=", Application.openedURL);
		}
	}

	[Fact]
	public void PauseMenusQuitGameQuits() {
		foreach (var menu in PauseMenus) {
			Click(Paused(menu), "Quit Game");
			Assert.True(Application.hasQuit);
		}
	}

	[Fact]
	public void PauseMenu1MainMenuLoadsTheMainScene() {
		var script = Paused(typeof(PauseMenu1));
		Set(script, "mainSceneName", "menu");
		Click(script, "Main Menu");
		Assert.Equal("menu", Application.loadedLevelName);
	}

	[Fact]
	public void PauseMenu2RestartLoadsTheLevel7Scene() {
		var script = Paused(typeof(PauseMenu2));
		Set(script, "level7SceneName", "level7");
		Click(script, "Restart");
		Assert.Equal("level7", Application.loadedLevelName);
	}

	[Fact]
	public void MainMenuLoadsSceneOneAndMoreGamesOpensTheMakersStorePage() {
		var script = Add(typeof(SimpleLevelSelect));
		Set(script, "SceneOne", "garage");
		Set(script, "SceneTwo", "elsewhere");
		Click(script, "More Games");
		Assert.StartsWith(Store + "developer?id=", Application.openedURL);
		Assert.Null(Application.loadedLevelName);
		Click(script, "level02");
		Assert.Equal("garage", Application.loadedLevelName);
	}

	[Fact]
	public void TwoSceneMenuLoadsBothScenes() {
		var script = Add(typeof(SimpleLevelSelect1));
		Set(script, "SceneOne", "one");
		Set(script, "SceneTwo", "two");
		Click(script, "level99");
		Assert.Equal("one", Application.loadedLevelName);
		Click(script, "Main");
		Assert.Equal("two", Application.loadedLevelName);
	}

	[Fact]
	public void LevelSelectsWithLightsOfferTheirButtonsFromTheTop() {
		foreach (var menu in new[] { typeof(SimpleLevelSelect2), typeof(SimpleLevelSelect3) }) {
			Engine.Reset();
			var script = Add(menu);
			foreach (var scene in new[] { "One", "Four", "Five" })
				Set(script, "Scene" + scene, scene);
			var lights = Lights(script, true, false, true);
			var fromTheTop = GUI.drawn.OrderBy(drawn => drawn.rect.y).Select(drawn => drawn.text);
			Assert.Equal(new[] { "Level Three", "Level Four", "Level Five", "level02", "More Games" }, fromTheTop);
			Click(script, "Level Three");
			Assert.Equal(new[] { false, true, false }, States(lights));
			Assert.Null(Application.loadedLevelName);
			foreach (var (button, scene) in new[] { ("Level Four", "Four"), ("Level Five", "Five"), ("level02", "One") }) {
				Click(script, button);
				Assert.Equal(scene, Application.loadedLevelName);
			}
			Click(script, "More Games");
			Assert.StartsWith(Store + "details?id=", Application.openedURL);
		}
	}

	/// <summary>
	/// Counts calls instead of running the base Main, so the test can see when the countdown ends.
	/// </summary>
	class ObservedTimeleft : Timeleft {
		public int mains;

		public override void Main() {
			mains++;
		}
	}

	[Fact]
	public void TimeleftCountsGameSecondsDownThenCallsMain() {
		var script = (ObservedTimeleft)Add(typeof(ObservedTimeleft));
		// With Add's frame, this is 60 frames of 1/60 s, one second, so 29 left means the
		// countdown started at 30. The range allows for float sums.
		Frames(script, 59);
		Assert.InRange(script.timeLeft, 28.99f, 29.01f);
		Assert.Equal(0, script.mains);
		// That makes 1799 frames, about 29.983 s, so about 0.017 s is still left. The three frames
		// after it pass 30 s.
		Frames(script, 1739);
		Assert.Equal(0, script.mains);
		Frames(script, 3);
		Assert.True(script.timeLeft < 0);
		Assert.NotEqual(0, script.mains);
	}

	[Fact]
	public void TimerShowsTheTimeLeftThenEndsTheGameAfterFiveSeconds() {
		var script = Add(typeof(timer));
		var label = GUI.drawn.Single();
		Assert.StartsWith("Time: ", label.text);
		// The label's x of 1080 is Screen.width 1280 minus its width of 200.
		Assert.Equal(new Rect(1080, 0, 200, 30), label.rect);
		// 299 frames in all stay under five game seconds. The two after it reach 301, past the 300
		// frames of five seconds.
		Frames(script, 298);
		Assert.Equal(-1, Application.loadedLevel);
		Frames(script, 2);
		Assert.Equal(8, Application.loadedLevel);
		Assert.Contains("GAME OVER", output.ToString());
	}

	static MonoBehaviour UpgradeButton(out Texture2D up, out Texture2D pressed) {
		var script = Add(typeof(UpgradeButton));
		Set(script, "ButtonTexture", up = new Texture2D());
		Set(script, "ButtonPressed", pressed = new Texture2D());
		// The inset is both the drawn rect and the hit area: x and y from 100 up to, but not
		// including, 164.
		script.guiTexture.pixelInset = new Rect(100, 100, 64, 64);
		return script;
	}

	[Fact]
	public void UpgradeButtonTouchBegunInsideOpensTheStorePage() {
		var script = UpgradeButton(out var up, out var pressed);
		Touch(script, 110, 160, TouchPhase.Began);
		Assert.StartsWith(Store + "details?id=", Application.openedURL);
		Assert.Same(up, script.guiTexture.texture);
	}

	[Fact]
	public void UpgradeButtonTouchOutsideOrNotBegunShowsPressedAndOpensNothing() {
		var script = UpgradeButton(out var up, out var pressed);
		// x 90 lies left of the inset. The texture is then put back to up so that the Moved touch
		// at 110,110, inside the inset, can be seen setting pressed again.
		Touch(script, 90, 110, TouchPhase.Began);
		Assert.Same(pressed, script.guiTexture.texture);
		script.guiTexture.texture = up;
		Touch(script, 110, 110, TouchPhase.Moved);
		Assert.Same(pressed, script.guiTexture.texture);
		Assert.Null(Application.openedURL);
	}

	[Fact]
	public void WaterReloadsMainForAnyCollider() {
		var script = Add(typeof(WATERSPAWN));
		// An Untagged collider, unlike the unlocker's test, is enough to reload.
		Engine.Frame(script, Collider("Untagged"));
		Assert.Equal("Main", Application.loadedLevelName);
	}
}
