/*
 * Exercises the menu, shop and question scripts: the chapter screen, the yes/no dialogs, the shop
 * play button, the handbook, and the achievements, reward, coin, info, help and settings panels.
 * It also covers the language switch, the menu climbers, high-score entry and hover sprites. Each
 * test sets static flags such as TimeScript.questionGoMenu or MenuController.isCoin, and builds
 * the objects a script expects. It drives the script with Engine.Click,
 * Engine.Press(KeyCode.Escape), Click or SendMessage. Then it checks the loaded scene,
 * PlayerPrefs, static fields and which objects were destroyed.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The chapter screen, the questions, the shop and the menu's panels.</summary>
public class MenuTests : SceneTest
{
	[Fact]
	public void ChapterScreen_storyBySkipOrAfterFiveSeconds()
	{
		SoundsPrefab();
		// Levels 0, 3, 30 and 60 map to the chap1 to chap4 prefabs.
		foreach ((int level, string chap) in new[] { (0, "chap1"), (3, "chap2"), (30, "chap3"), (60, "chap4") })
		{
			Score.currentLevel = level;
			Add<Chap>("Chap");
			Assert.Equal(1, Count(chap + "(Clone)"));
		}
		Score.currentLevel = 5;
		Add<Chap>("Chap");
		// Level 5 adds no chapter, so four remain; the lowercase "chap" prefix is case-sensitive,
		// so it skips the Chap objects themselves.
		Assert.Equal(4, Engine.objects.Count(g => g.inScene && g.name.StartsWith("chap")));
		Engine.Click(100, 100);
		Engine.Step();
		Assert.Equal("", Application.loadedLevelName);
		Engine.Click(1420, 880);
		Engine.Step();
		Assert.True(Application.loadedLevelName == "Target" && Playing(19));

		Engine.Reset();
		Add<Chap>("Chap");
		// With no click, Target loads between 4.9 and 5.1 seconds.
		Engine.Run(4.9f);
		Assert.Equal("", Application.loadedLevelName);
		Engine.Run(0.2f);
		Assert.Equal("Target", Application.loadedLevelName);
	}

	/// <summary>
	/// Builds a dialog with a no button and then a yes button of type T, steps once so both start,
	/// and returns them.
	/// </summary>
	static (T yes, T no) Dialog<T>() where T : Component
	{
		GameObject dialog = Obj("dialog");
		T no = Add<T>("no", dialog);
		(T yes, T no) buttons = (Add<T>("yes", dialog), no);
		Engine.Step();
		return buttons;
	}

	[Fact]
	public void GoToMenuQuestion()
	{
		GameObject magnet = Obj("magnet");
		Add<TimeScript>("time");
		Score.currentLevel = 7;
		TimeScript.questionGoMenu = true;
		// Opening the question deactivates the magnet object; the button named no then closes it,
		// turns the magnet back on, clears the flag and is destroyed.
		BackMenu yes = Dialog<BackMenu>().no;
		Assert.False(magnet.activeSelf);
		Click(yes);
		Engine.Step();
		Assert.True(magnet.activeSelf && !TimeScript.questionGoMenu && yes == null);

		TimeScript.questionGoMenu = true;
		yes = Dialog<BackMenu>().yes;
		// Escape closes the question the same way, even with only the yes button present.
		Engine.Press(KeyCode.Escape);
		Engine.Step();
		Assert.True(magnet.activeSelf && !TimeScript.questionGoMenu && yes == null);

		TimeScript.questionGoMenu = true;
		// Yes at level 7 loads Menu and saves 6, one less, both in Score.currentLevel and under
		// Level.
		Click(Dialog<BackMenu>().yes);
		Assert.True(Application.loadedLevelName == "Menu" && !TimeScript.questionGoMenu);
		Assert.True(Score.currentLevel == 6 && PlayerPrefs.GetInt("Level") == 6);
	}

	[Fact]
	public void GoToMenu_fromTheShopOrOutOfTimeKeepsTheLevel()
	{
		// From the Shop scene, yes loads Menu and clears the question.
		Application.LoadLevel("Shop");
		Score.currentLevel = 7;
		TimeScript.questionGoMenu = true;
		Click(Dialog<BackMenu>().yes);
		Assert.True(Application.loadedLevelName == "Menu" && !TimeScript.questionGoMenu);

		// In Levels with the clock at 0, yes loads Menu but keeps questionGoMenu set, leaves the
		// level at 7 and saves no Level key.
		Application.LoadLevel("Levels");
		TimeScript.questionGoMenu = true;
		Add<TimeScript>("time").setTime(0);
		Click(Dialog<BackMenu>().yes);
		Assert.True(Application.loadedLevelName == "Menu" && TimeScript.questionGoMenu);
		Assert.True(Score.currentLevel == 7 && !PlayerPrefs.HasKey("Level"));
	}

	[Fact]
	public void TryAgainQuestion()
	{
		PlayerPrefs.SetInt("Level", 9);
		PlayerPrefs.SetInt("Score", 500);
		PlayerPrefs.SetInt("NumBoom", 2);
		TimeScript.questionGoMenu = true;
		// Escape on the no dialog only closes it; the saved level 9 stays.
		NoTryAgainQ no = Dialog<NoTryAgainQ>().no;
		Engine.Press(KeyCode.Escape);
		Engine.Step();
		Assert.True(no == null && !TimeScript.questionGoMenu && PlayerPrefs.GetInt("Level") == 9);

		TimeScript.questionGoMenu = true;
		// Yes sets questionTryAgain, clears questionGoMenu and opens one TryAgain prefab.
		YesTryAgainQ yes = Dialog<YesTryAgainQ>().yes;
		Click(yes);
		Engine.Step();
		Assert.True(yes == null && TimeScript.questionTryAgain && !TimeScript.questionGoMenu && Count("TryAgain(Clone)") == 1);

		Click(Dialog<NoTryAgainQ>().no);
		Assert.Equal("Menu", Application.loadedLevelName);
		// GetInt gives 0 for a missing key too, so this passes whether the keys were zeroed or
		// deleted.
		Assert.Equal(new[] { 0, 0, 0 }, new[] { "Level", "Score", "NumBoom" }.Select(PlayerPrefs.GetInt));
	}

	[Fact]
	public void RestartFromZero()
	{
		Score.score = Score.scoreNew = 300;
		Score.currentLevel = ItemManager.num = 4;
		TimeScript.questionGoMenu = true;
		(RestartToMenu yes, RestartToMenu no) = Dialog<RestartToMenu>();
		// No closes the question and keeps level 4; Escape on the yes dialog also just closes it.
		Click(no);
		Engine.Step();
		Assert.True(yes == null && !TimeScript.questionGoMenu && Score.currentLevel == 4);

		TimeScript.questionGoMenu = true;
		yes = Dialog<RestartToMenu>().yes;
		Engine.Press(KeyCode.Escape);
		Engine.Step();
		Assert.True(yes == null && !TimeScript.questionGoMenu);

		// Yes loads Target and zeroes the four statics.
		Click(Dialog<RestartToMenu>().yes);
		Assert.Equal("Target", Application.loadedLevelName);
		Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { Score.score, Score.scoreNew, Score.currentLevel, ItemManager.num });
		// The -1 fallback makes a deleted key fail, so Level, Score and NumBoom must each be
		// written as 0.
		Assert.Equal(new[] { 0, 0, 0 }, new[] { "Level", "Score", "NumBoom" }.Select(k => PlayerPrefs.HasKey(k) ? PlayerPrefs.GetInt(k) : -1));
	}

	[Fact]
	public void ShopPlayButton()
	{
		Sounds();
		Score.score = 800;
		ItemManager.num = 2;
		// Levels 4 and 5 go to Target and level 3 to Chap. Only level 4 stores the score and bomb
		// count, as MocScore4 and NumBoom4; the click also plays source 19.
		foreach ((int level, string scene) in new[] { (4, "Target"), (3, "Chap"), (5, "Target") })
		{
			Score.currentLevel = level;
			Click(Add<ShopPlayToGame>("play"));
			Assert.Equal(scene, Application.loadedLevelName);
		}
		Assert.True(PlayerPrefs.GetInt("MocScore4") == 800 && PlayerPrefs.GetInt("NumBoom4") == 2 && Playing(19));
		Assert.False(PlayerPrefs.HasKey("MocScore3") || PlayerPrefs.HasKey("MocScore5"));
	}

	[Fact]
	public void HandbookClose_onlyOnReleaseOverTheButton()
	{
		shopScript.handbook = true;
		GameObject panel = Obj("handbook");
		GameObject close = Add<CloseHandBook>("close", panel).gameObject;
		close.AddComponent<SpriteRenderer>();
		Engine.Step();
		// A release counts only after OnMouseOver: a release without hover, and a release after
		// OnMouseExit, are both ignored.
		foreach (string message in new[] { "OnMouseUp", "OnMouseOver", "OnMouseExit", "OnMouseUp" }) close.SendMessage(message);
		close.SendMessage("OnMouseOver");
		// Even after hover, a release is ignored while questionGoMenu is set; once it is cleared,
		// the release destroys the panel and clears shopScript.handbook.
		TimeScript.questionGoMenu = true;
		close.SendMessage("OnMouseUp");
		Engine.Step();
		Assert.True(panel != null && shopScript.handbook);
		TimeScript.questionGoMenu = false;
		close.SendMessage("OnMouseUp");
		Engine.Step();
		Assert.True(panel == null && !shopScript.handbook);
	}

	/// <summary>
	/// Adds a tab script with a SpriteRenderer and sets its spriteActive field by reflection.
	/// </summary>
	static T Tab<T>(string name, GameObject panel) where T : Component
	{
		T tab = Add<T>(name, panel);
		tab.gameObject.AddComponent<SpriteRenderer>();
		typeof(T).GetField("spriteActive").SetValue(tab, new Sprite());
		return tab;
	}

	/// <summary>
	/// Clicks a tab and checks several things. Its list, if it has one, is active and is the only
	/// scroll view found; the gift tab has none. Only the clicked tab of the three has a sprite.
	/// Each named object has its expected sortingOrder, and the clicked tab has 14.
	/// </summary>
	static void Tabs(Component shown, GameObject list, params (string tab, int order)[] orders)
	{
		Click(shown);
		Assert.True(list == null || list.activeSelf);
		Assert.Equal(list == null ? 0 : 1, new[] { "ScrollViewAchievements", "ScrollViewTop" }.Count(n => GameObject.Find(n) != null));
		Assert.NotNull(shown.GetComponent<SpriteRenderer>().sprite);
		Assert.Equal(2, new[] { "achi", "top", "gift" }.Count(n => GameObject.Find(n).GetComponent<SpriteRenderer>().sprite == null));
		Assert.All(orders.Append((shown.name, 14)), o => Assert.Equal(o.Item2, GameObject.Find(o.Item1).GetComponent<SpriteRenderer>().sortingOrder));
	}

	/// <summary>
	/// Sets both achievement flags, builds the panel with two scroll views, giftMain, three tabs
	/// and a close button, then steps once.
	/// </summary>
	static GameObject Achievements()
	{
		MenuController.isArchievement = TimeScript.newAchie = true;
		GameObject panel = Obj("achievements");
		Obj("ScrollViewAchievements", panel);
		Obj("ScrollViewTop", panel);
		Obj("giftMain", panel).AddComponent<SpriteRenderer>();
		Tab<achievementsController>("achi", panel);
		Tab<TopController>("top", panel);
		Tab<DailyGiftController>("gift", panel);
		Add<CloseAchievement>("close", panel).gameObject.AddComponent<SpriteRenderer>();
		Engine.Step();
		return panel;
	}

	[Fact]
	public void AchievementsPanel()
	{
		Application.LoadLevel("Menu");
		GameObject panel = Achievements();
		// Both lists are looked up through Engine.objects; the achievements list starts active and
		// the top list inactive.
		GameObject achiList = Engine.objects.First(g => g.name == "ScrollViewAchievements"), topList = Engine.objects.First(g => g.name == "ScrollViewTop");
		Assert.True(achiList.activeSelf && !topList.activeSelf);
		Tabs(TopController.Instance, topList, ("giftMain", 8), ("gift", 11), ("achi", 11));
		Tabs(DailyGiftController.Instance, null, ("giftMain", 10), ("achi", 12), ("top", 11));
		Tabs(achievementsController.Instance, achiList, ("giftMain", 8), ("gift", 11), ("top", 12));

		// The first release, without hover, is ignored. After hover the release closes the panel,
		// clears both flags and, in the Menu scene, adds one addCoinButton.
		GameObject close = GameObject.Find("close");
		close.SendMessage("OnMouseUp");
		close.SendMessage("OnMouseOver");
		close.SendMessage("OnMouseUp");
		Engine.Step();
		Assert.True(panel == null && !TimeScript.newAchie && !MenuController.isArchievement && Count("addCoinButton") == 1);
	}

	[Fact]
	public void AchievementsClose_coinButtonOnlyInMenuButEscapeAlways()
	{
		Application.LoadLevel("Shop");
		GameObject panel = Achievements();
		// Closing in Shop adds no coin button.
		GameObject.Find("close").SendMessage("OnMouseOver");
		GameObject.Find("close").SendMessage("OnMouseUp");
		Engine.Step();
		Assert.True(panel == null && Count("addCoinButton") == 0);

		panel = Achievements();
		// Escape closes the panel and clears isArchievement but leaves newAchie set, and it adds a
		// coin button even in Shop.
		Engine.Press(KeyCode.Escape);
		Engine.Step();
		Assert.True(panel == null && !MenuController.isArchievement && TimeScript.newAchie && Count("addCoinButton") == 1);
	}

	/// <summary>
	/// Puts a RewardController under an object named after the reward, gives it the background
	/// object, and steps once.
	/// </summary>
	static RewardController Reward(string name, GameObject bgDisable)
	{
		RewardController button = Add<RewardController>("button", Obj(name));
		button.bgDisable = bgDisable;
		Engine.Step();
		return button;
	}

	[Theory]
	[InlineData("explorer", 1, 1, 3)]
	[InlineData("bronze claw", 15, 2, 5)]
	[InlineData("iron claw", 30, 3, 8)]
	[InlineData("silver claw", 45, 4, 11)]
	[InlineData("gold claw", 60, 5, 14)]
	[InlineData("sapphire claw", 80, 6, 17)]
	[InlineData("diamond claw", 100, 7, 20)]
	public void Rewards_claimedOnceFromTheirLevel(string reward, int level, int n, int diamonds)
	{
		GameObject bg = Obj("bgDisable");
		// One level short, the background stays active, and a click neither destroys the button
		// nor grants diamonds nor saves reward_n.
		PlayerPrefs.SetInt("LevelHighest", level - 1);
		RewardController button = Reward(reward, bg);
		Assert.True(bg.activeSelf);
		button.gameObject.SendMessage("OnClick");
		Engine.Step();
		Assert.True(button != null && MenuController.getKimCuong == 0 && !PlayerPrefs.HasKey("reward_" + n));

		// At the reward's level, the background is hidden, and the click destroys the button, sets
		// getKimCuong to the diamonds and saves reward_n.
		PlayerPrefs.SetInt("LevelHighest", level);
		button = Reward(reward, bg);
		Assert.False(bg.activeSelf);
		button.gameObject.SendMessage("OnClick");
		Engine.Step();
		Assert.True(button == null && MenuController.getKimCuong == diamonds && PlayerPrefs.HasKey("reward_" + n));
		// Once claimed, a new button for that reward is destroyed on its first frame.
		Assert.True(Reward(reward, bg) == null);
	}

	[Fact]
	public void DiamondCount()
	{
		// The label shows the saved 7 plus the 3 from setKimCuong, 10, and turns blank while
		// isCoin is set.
		PlayerPrefs.SetInt("KimCuong", 7);
		UILabel label = Add<UILabel>("KimCuong");
		label.gameObject.AddComponent<KimCuong>();
		MenuController.setKimCuong(3);
		Engine.Step();
		Assert.Equal("10", label.text);
		MenuController.isCoin = true;
		Engine.Step();
		Assert.Equal("", label.text);
	}

	[Fact]
	public void CoinPanel()
	{
		// Rising from y -3, the coin is between -2.5 and -0.5 after 0.1 seconds and at or below
		// 0.05 after 0.4. The UI Coin prefab appears only during the next second.
		coin rising = Add<coin>("coin", null, 0, -3);
		Engine.Run(0.1f);
		Assert.InRange(rising.transform.position.y, -2.5f, -0.5f);
		Engine.Run(0.3f);
		Assert.True(rising.transform.position.y <= 0.05f && Count("UI Coin(Clone)") == 0);
		Engine.Run(1);
		Assert.Equal(1, Count("UI Coin(Clone)"));

		Application.LoadLevel("Menu");
		// Either close removes the panel and the UI Coin object and clears isCoin. The first
		// round, a click in Menu, adds one coin button; the second, Escape in Shop, adds none.
		foreach (bool escape in new[] { false, true })
		{
			MenuController.isCoin = true;
			Obj("UI Coin(Clone)");
			GameObject panel = Obj("coinPanel");
			closeCoin close = Add<closeCoin>("close", panel);
			Engine.Step();
			if (escape) Engine.Press(KeyCode.Escape); else Click(close);
			Engine.Step();
			Assert.True(panel == null && Count("UI Coin(Clone)") == 0 && !MenuController.isCoin);
			Assert.Equal(escape ? 0 : 1, Count("addCoinButton"));
			Application.LoadLevel("Shop");
		}
	}

	[Fact]
	public void InfoPanel()
	{
		GameObject kimCuong = Obj("KimCuong"), diamond = Obj("diamond");
		foreach (bool escape in new[] { false, true })
		{
			// While the info panel is open, KimCuong and diamond are inactive; closing by click or
			// Escape brings them back.
			GameObject panel = Obj("info");
			closeInfo close = Add<closeInfo>("close", panel);
			Engine.Step();
			Assert.False(kimCuong.activeSelf || diamond.activeSelf);
			if (escape) Engine.Press(KeyCode.Escape); else Click(close);
			Engine.Step();
			Assert.True(panel == null && kimCuong.activeSelf && diamond.activeSelf);
		}
		// From 1.995 the text moves to 1.997 in one frame, then is between -1.7 and -1.68 after
		// 0.1 seconds.
		infoSlide text = Add<infoSlide>("text", null, 0, 1.995f);
		Engine.Step();
		Assert.Equal(1.997f, text.transform.position.y, 4);
		Engine.Run(0.1f);
		Assert.InRange(text.transform.position.y, -1.7f, -1.68f);
	}

	[Fact]
	public void HelpPanel()
	{
		foreach (bool escape in new[] { false, true })
		{
			// Within a second, help grows from zero to scale 1 and sets MenuController.setting and
			// Help.stop. Exit by click clears setting; Escape leaves it set. Each round ends by
			// adding a Setting(Clone) object.
			Help help = Add<Help>("help");
			help.transform.localScale = new Vector3(0, 0, 1);
			exitHelp exit = Add<exitHelp>("exit");
			Engine.Run(1);
			Assert.True(help.transform.localScale.x == 1 && MenuController.setting && Help.stop);
			if (escape) Engine.Press(KeyCode.Escape); else Click(exit);
			Engine.Run(1);
			Assert.True(help == null && MenuController.setting == escape);
			Obj("Setting(Clone)");
		}
	}

	[Fact]
	public void SettingsFrame()
	{
		foreach (bool escape in new[] { false, true })
		{
			// The frame drops from y 5 to 0.67 and stops. Closing destroys the exit button at
			// once, clears setting and adds one coin button. The frame then rises above 1, and the
			// panel is destroyed within half a second.
			MenuController.setting = true;
			GameObject panel = Obj("Setting(Clone)");
			khungLang frame = Add<khungLang>("khung-setting", panel, 0, 5);
			exitSetting exit = Add<exitSetting>("exit", panel);
			Engine.Run(1);
			Assert.True(frame.transform.position.y == 0.67f && frame.stop);
			if (escape) Engine.Press(KeyCode.Escape); else Click(exit);
			Engine.Step();
			Assert.True(exit == null && !MenuController.setting && Count("addCoinButton") == 1);
			Engine.Run(0.2f);
			Assert.True(frame.transform.position.y > 1 && panel != null);
			Engine.Run(0.3f);
			Assert.True(panel == null);
		}
	}

	[Fact]
	public void Language_togglesSavesAndSwapsSprites()
	{
		Add<khungLang>("khung-setting");
		Language language = Add<Language>("language");
		// The renderer starts on NormalV. Each click toggles Language.language, saves 1 or 0 under
		// Language and shows the matching Normal sprite; mouse enter shows the Hover one.
		Sprite[] sprites = { language.NormalE = new Sprite(), language.HoverE = new Sprite(), language.NormalV = new Sprite(), language.HoverV = new Sprite() };
		SpriteRenderer render = language.gameObject.AddComponent<SpriteRenderer>();
		Engine.Step();
		Assert.Same(language.NormalV, render.sprite);
		foreach ((bool english, int saved, Sprite normal, Sprite hover) in new[] { (true, 1, sprites[0], sprites[1]), (false, 0, sprites[2], sprites[3]) })
		{
			Click(language);
			Assert.True(Language.language == english && PlayerPrefs.GetInt("Language") == saved && render.sprite == normal);
			language.gameObject.SendMessage("OnMouseEnter");
			Assert.Same(hover, render.sprite);
		}
	}

	[Fact]
	public void MenuClimbers()
	{
		Add<moveMinerMenu>("miner", null, 0, -3);
		Obj("dauthang", null, 0, -0.1f);
		Obj("dauthang2", null, 1, 1.4f);
		Obj("dauthang3", null, 2, 4.5f);
		ClimbMoveMenu[] climbers = { Add<ClimbMoveMenu>("c1", null, 0, -1), Add<ClimbMoveMenu>("c2", null, 1, 0.5f), Add<ClimbMoveMenu>("c3", null, 2, 2) };
		// While isCoin is set, the first climber stays at y -1.
		MenuController.isCoin = true;
		Engine.Run(2);
		Assert.Equal(-1, climbers[0].transform.position.y);
		// Once isCoin is cleared, the first two climbers are gone within 1.1 seconds and the third
		// within 1.5 more, when moveMinerMenu2.isDown turns true. Three carrying clones remain:
		// two at the first two dauthang points and one at (-4.158, -1.748).
		MenuController.isCoin = false;
		Engine.Run(1.1f);
		Assert.True(climbers[0] == null && climbers[1] == null && climbers[2] != null && !moveMinerMenu2.isDown);
		Engine.Run(1.5f);
		Assert.True(climbers[2] == null && moveMinerMenu2.isDown && Count("carrying(Clone)") == 3);
		Vector3[] carried = Engine.objects.Where(g => g.name == "carrying(Clone)").Select(g => g.transform.position).ToArray();
		Assert.Equal(new[] { new Vector3(0, -0.1f, 0), new Vector3(1, 1.4f, 0), new Vector3(-4.158f, -1.748f, 0) }, carried);
	}

	[Fact]
	public void SaveTheHighScore()
	{
		SaveHighScore save = Add<SaveHighScore>("SaveHighScore");
		UIInput.current = Add<UIInput>("input");
		UIInput.current.value = "Ann";
		// MySubmit saves the current UIInput value as Top1 and destroys the saver.
		save.gameObject.SendMessage("MySubmit");
		Engine.Step();
		Assert.True(PlayerPrefs.GetString("Top1") == "Ann" && save == null);
	}

	[Fact]
	public void HoverSprites_everyButtonSwapsAndAchievementClickDoesNothing()
	{
		// Each button type shows Hover on enter and Normal on exit.
		foreach (Type type in new[] { typeof(newAchievement), typeof(BackMenu), typeof(CloseAchievement), typeof(CloseHandBook),
			typeof(NoTryAgainQ), typeof(RestartToMenu), typeof(ShopPlayToGame), typeof(YesTryAgainQ) })
		{
			GameObject button = Obj("button", Obj("dialog"));
			SpriteRenderer render = button.AddComponent<SpriteRenderer>();
			Component script = button.AddComponent(type);
			Sprite normal = new Sprite(), hover = new Sprite();
			type.GetField("Normal").SetValue(script, normal);
			type.GetField("Hover").SetValue(script, hover);
			Engine.Step();
			button.SendMessage("OnMouseEnter");
			Assert.Same(hover, render.sprite);
			button.SendMessage("OnMouseExit");
			Assert.Same(normal, render.sprite);
			// While isCoin is set, which here happens only for YesTryAgainQ, enter keeps the
			// Normal sprite. Clicking newAchievement loads no scene and keeps the script.
			MenuController.isCoin = type == typeof(YesTryAgainQ);
			button.SendMessage("OnMouseEnter");
			Assert.Same(MenuController.isCoin ? normal : hover, render.sprite);
			if (type != typeof(newAchievement)) continue;
			Click(script);
			Engine.Step();
			Assert.True(script != null && Application.loadedLevelName == "");
		}
	}
}
