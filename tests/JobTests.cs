using System.Collections;
using PixelCrushers.DialogueSystem;
using UnityEngine;
using Xunit;

// One class, so the tests run one at a time on the stand-in's static state.
public class JobTests {
	/// <summary>
	/// Without this, objects and coroutines left by an earlier test would still get Update and
	/// resume on the next Advance. Time.time is not reset, but each wait is due at the current time
	/// plus its length, so delays still hold.
	/// </summary>
	public JobTests () {
		GameObject.onStage.Clear();
		MonoBehaviour.waiting.Clear();
		PlayerPrefs.DeleteAll();
		Application.loadedLevelName = null;
		FadeInOut.fadeDir = 0;
	}

	// Puts a script on stage on an object of its own, with what the scripts use.
	static T Place<T> (string name) where T : Component {
		// Same parts as the host's Place, but no fields are filled from the stage, so each test
		// sets the fields it needs itself.
		GameObject o = new GameObject(name);
		o.AddComponent<Renderer>();
		o.AddComponent<AudioSource>();
		o.AddComponent<Collider>();
		return o.AddComponent<T>();
	}

	/// <summary>
	/// Two frames: one of the wait minus half a second, then one of half a second. With 12 seconds,
	/// Advance(11.5) must leave nothing loaded and Advance(0.5) must load the level.
	/// </summary>
	static void LoadsAfter (Component script, float seconds, string level) {
		Application.loadedLevelName = null;
		script.gameObject.SendMessage("Start");
		Time.Advance(seconds - 0.5f);
		Assert.Null(Application.loadedLevelName);
		Time.Advance(0.5f);
		Assert.Equal(level, Application.loadedLevelName);
	}

	[Theory]
	[InlineData(2048, 1536, 1152, 864, 30)]
	[InlineData(800, 600, 1280, 720, 0)]
	public void ScreenSetUpSetsAListedSizeAt30HzAndAnyOtherTo720p (int width, int height, int setWidth, int setHeight, int hz) {
		// Set before Main so that it reads this size. In the first row, 2048x1536 must become
		// 1152x864 at 30 Hz.
		Screen.currentResolution = new Resolution(width, height, 0);
		Place<AndroidResolution>("screen").Main();
		Assert.Equal(new Resolution(setWidth, setHeight, hz), Screen.currentResolution);
		Assert.True(Screen.fullScreen);
	}

	[Fact]
	public void SplashIntroAndLoadingScreensLoadTheNextSceneOnlyOnceTheirWaitIsOver () {
		LoadsAfter(Place<q>("splash"), 1, "SelectLanguage");
		LoadsAfter(Place<IntroStart>("intro"), 12, "LoadLevel1");
		// The names give the expected scene: the object named "3" must load "Level3".
		Component[] screens = { Place<LoadLevel1>("1"), Place<LoadLevel2>("2"), Place<LoadLevel3>("3"), Place<LoadLevel4>("4"), Place<LoadLevel5>("5") };
		foreach (Component screen in screens)
			LoadsAfter(screen, 6, "Level" + screen.name);
	}

	[Fact]
	public void LanguageButtonsSetTheLanguageThenLoadTheMainMenu () {
		Place<MainMenu_ru>("ru").OnMouseUp();
		Assert.Equal("ru", Localization.Language);
		Assert.Equal("MainMenu", Application.loadedLevelName);
		Place<MainMenu>("en").OnMouseUp();
		Assert.Equal("en", Localization.Language);
	}

	[Fact]
	public void MenuButtonsLoadTheirScenes () {
		Place<LoadStartGame>("start").OnMouseUp();
		Assert.Equal("SelectLevel", Application.loadedLevelName);
		Place<LoadOptions>("options").OnMouseUp();
		Assert.Equal("Options", Application.loadedLevelName);
		Place<LoadingLevel1>("level1").OnMouseUp();
		Assert.Equal("LevelIntro", Application.loadedLevelName);
	}

	[Fact]
	public void QualityPresetsStayAcrossLoadsAndBackLoadsTheMainMenu () {
		Place<Fastest>("fastest").OnMouseUp();
		Assert.Equal(QualityLevel.Fastest, QualitySettings.currentLevel);
		Place<Simple>("simple").OnMouseUp();
		Assert.Equal(QualityLevel.Simple, QualitySettings.currentLevel);
		Place<Fantastic>("fantastic").OnMouseUp();
		Assert.Equal(QualityLevel.Fantastic, QualitySettings.currentLevel);
		// Beautiful is chosen just before Back, so the last check shows that loading the menu
		// keeps it.
		Place<Beautiful>("beautiful").OnMouseUp();
		Place<Back>("back").OnMouseUp();
		Assert.Equal("MainMenu", Application.loadedLevelName);
		Assert.Equal(QualityLevel.Beautiful, QualitySettings.currentLevel);
	}

	[Fact]
	public void LevelButtonsStayLockedUntilTheirMenuLevelUnlocksThemAndTurnGreyOnHover () {
		Component[] buttons = { Place<Level2Button>("2"), Place<Level3Button>("3"), Place<Level4Button>("4"), Place<Level5Button>("5") };
		Component[] menus = { Place<MenuLevel2>("2"), Place<MenuLevel3>("3"), Place<MenuLevel4>("4"), Place<MenuLevel5>("5") };
		for (int i = 0; i < 4; i++) {
			// For the button named "2" this is "Level2Locked". A button and its menu share a name,
			// and Find returns the button because it was placed first.
			Renderer locked = Place<Collider>("Level" + buttons[i].name + "Locked").renderer;
			buttons[i].gameObject.SendMessage("Start");
			buttons[i].gameObject.SendMessage("OnMouseUp");
			Assert.True(locked.enabled);
			Assert.Null(Application.loadedLevelName);

			// The menu's Start must run before the button's second Start, or the lock stays shown.
			menus[i].gameObject.SendMessage("Start");
			buttons[i].gameObject.SendMessage("Start");
			Assert.False(locked.enabled);
			buttons[i].gameObject.SendMessage("OnMouseUp");
			Assert.Equal("LoadLevel" + buttons[i].name, Application.loadedLevelName);
			// Cleared so the next button's locked check can expect null.
			Application.loadedLevelName = null;

			buttons[i].gameObject.SendMessage("OnMouseEnter");
			Assert.Equal(Color.gray, buttons[i].renderer.material.color);
			buttons[i].gameObject.SendMessage("OnMouseExit");
			Assert.Equal(Color.white, buttons[i].renderer.material.color);
		}
	}

	[Fact]
	public void WinPointFadesToBlackAndLoadsWinOnlyOnceThePlayerIsNear () {
		FadeInOut fade = Place<FadeInOut>("overlay");
		WinLevel win = Place<WinLevel>("win");
		win.player = new GameObject("Player").transform;
		win.player.position = new Vector3(15, 0, 0);
		// Twenty quarter-second frames at x = 15 must leave the overlay clear and nothing loaded.
		for (int frame = 0; frame < 20; frame++)
			Time.Advance(0.25f);
		Assert.Equal(0, fade.renderer.material.color.a);
		Assert.Null(Application.loadedLevelName);

		win.player.position = new Vector3(14, 0, 0);
		// Sixteen frames at x = 14 give alpha 0.75, to three places, and the seventeenth frame
		// loads Win.
		for (int frame = 0; frame < 16; frame++)
			Time.Advance(0.25f);
		Assert.Equal(0.75f, fade.renderer.material.color.a, 3);
		Assert.Null(Application.loadedLevelName);
		Time.Advance(0.25f);
		Assert.Equal("Win", Application.loadedLevelName);
	}

	[Theory]
	[InlineData("Player")]
	[InlineData("Rock")]
	public void SoundTriggerPlaysTheClipFromAnObjectOfItsOwnOnlyForThePlayer (string tag) {
		SoundTrigger trigger = Place<SoundTrigger>("trigger");
		trigger.Sound = new AudioClip();
		trigger.transform.position = new Vector3(3, 0, 0);
		Collider other = Place<Collider>(tag).collider;
		other.gameObject.tag = tag;
		trigger.OnTriggerEnter(other);
		Assert.Equal(tag == "Player", trigger.audio.isPlaying);
		Assert.Equal(tag == "Player", GameObject.Find("trigger") == null);
		// With Player, the trigger leaves the stage and the one-shot object joins it. With Rock,
		// both placed objects stay. Either way there are two.
		Assert.Equal(2, GameObject.onStage.Count);
		// With Rock, the last object is the placed one, whose source is not playing, so the check
		// below is false.
		AudioSource played = GameObject.onStage[^1].GetComponent<AudioSource>();
		Assert.Equal(tag == "Player", played.clip == trigger.Sound && played.isPlaying && played.transform.position.x == 3);
	}
}
