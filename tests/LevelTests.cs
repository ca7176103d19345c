/*
 * Drives the level-scene scripts frame by frame and checks what they leave behind: positions,
 * velocities, static fields, PlayerPrefs values, GUI calls recorded in Engine.drawn, and which
 * objects are destroyed. Each test builds its objects with Obj, Add or Body, and sets the static
 * state the scripts read (Score.currentLevel, Hook.indexBag, ItemManager.num and others). It then
 * advances time with Engine.Step or Engine.Run and asserts on the outcome. Wander and Bag are
 * shared loops: they step until an object has moved for a set number of frames or has gone, and
 * record its extremes along the way.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The intro, a level's objects, the score and the sound player.</summary>
public class LevelTests : SceneTest
{
	/// <summary>
	/// Builds a named object at x with the given tag and a Rigidbody2D whose gravity scale is 0, so
	/// only velocities set by the scripts under test move it.
	/// </summary>
	static GameObject Body(string name, float x, string tag = "Untagged")
	{
		GameObject go = Obj(name, null, x);
		go.tag = tag;
		go.AddComponent<Rigidbody2D>().gravityScale = 0;
		return go;
	}

	[Fact]
	public void Intro_walksStopsDropsAndFadesIntoLevels()
	{
		// The walker starts at x 7.9 and is expected to walk left at speed 2; after about 0.2
		// seconds that puts it near 7.9 - 2 * 0.2 = 7.5, hence the range 7.5 to 7.64 below.
		GameObject man = Body("manWalk", 7.9f);
		Animator walking = man.AddComponent<Animator>();
		List<GameObject> layers = new List<GameObject>();
		// Three bodies for each of the tags layer1 to layer3; indices 0, 3 and 6 below pick the
		// first of each group, whose expected speeds are 0.7, 0.2 and 0.4.
		for (int l = 1; l <= 3; l++)
			for (int i = 0; i < 3; i++) layers.Add(Body("layer", 0, "layer" + l));
		GameObject controller = Body("intro", 0);
		OpenGameController intro = controller.AddComponent<OpenGameController>();
		intro.manWalk = man;
		intro.dat = Body("dat", 0);
		Engine.Step();
		Assert.Equal(-2, man.rigidbody2D.velocity.x, 3);
		Assert.Equal(new[] { 0.7f, 0.2f, 0.4f }, new[] { 0, 3, 6 }.Select(i => layers[i].rigidbody2D.velocity.x).ToArray());

		// By now the walk is over: the Animator is disabled, and every layer and the walker have
		// zero horizontal speed.
		Engine.Run(0.2f);
		Assert.InRange(man.transform.position.x, 7.5f, 7.64f);
		Assert.False(walking.enabled);
		Assert.All(layers.Append(man), o => Assert.Equal(0, o.rigidbody2D.velocity.x));

		// The time of the first frame at which the controller is at or below y -1.71, and of the
		// first frame with a DrawTexture call; -1 means not seen yet.
		float landed = -1, fading = -1;
		// Counts 0.02 per frame and gives up after 10, so a scene that never loads ends the loop
		// and fails the next assertion instead of hanging.
		for (float t = 0; t < 10 && Application.loadedLevelName != "Levels"; t += 0.02f)
		{
			Engine.Step();
			if (landed < 0 && controller.transform.position.y <= -1.71f) landed = t;
			if (fading < 0 && Engine.drawn.Any(d => d.call == "DrawTexture")) fading = t;
		}
		Assert.Equal("Levels", Application.loadedLevelName);
		// The fade texture must first appear at least one second after the drop lands.
		Assert.True(landed > 0 && fading - landed >= 1);
		// Single also requires that Engine.drawn holds exactly one DrawTexture call, and that call
		// draws opaque black.
		Color cover = Engine.drawn.Single(d => d.call == "DrawTexture").color;
		Assert.Equal((0f, 0f, 0f, 1f), (cover.r, cover.g, cover.b, cover.a));
		// Loading Levels destroyed the intro controller, but the AutoFade object is still there;
		// 1.1 seconds later it is gone too.
		Assert.True(controller == null && GameObject.Find("AutoFade") != null);
		Engine.Run(1.1f);
		Assert.Equal(0, Count("AutoFade"));
	}

	/// <summary>
	/// Level 61 uses the same lv6 prefab as level 6. Level 5 gets an angelItemZoom clone at y 1.5
	/// and no thienthan object; for the other levels thienthan exists at y 2, z -1.
	/// </summary>
	[Theory]
	[InlineData(6, "lv6")]
	[InlineData(61, "lv6")]
	[InlineData(5, "lv5")]
	public void LevelSetUp(int level, string prefab)
	{
		Score.currentLevel = level;
		Add<ManagerLevels>("ManagerLevels");
		Engine.Step();
		Assert.Equal(1, Count(prefab + "(Clone)"));
		GameObject angel = GameObject.Find("thienthan"), zoom = GameObject.Find("angelItemZoom(Clone)");
		if (level == 5)
			Assert.True(angel == null && zoom.transform.position.y == 1.5f);
		else
			Assert.True(zoom == null && angel.transform.position.z == -1 && angel.transform.position.y == 2);
	}

	[Fact]
	public void ShopItems_fillTheSlotsWithPricesThenDropTheSpring()
	{
		// At level 2 the spawner fills only one slot; the level-20 case runs after Engine.Reset.
		Score.currentLevel = 2;
		Add<InstanceItem>("spawner");
		Assert.Single(InstanceItem.items, i => i != null);
		Engine.Reset();

		Score.currentLevel = 20;
		// At y 3 with a spring joint and a body, the level-20 spawner makes six items with
		// distinct names and positions.
		GameObject spawner = Obj("spawner", null, 0, 3);
		spawner.AddComponent<SpringJoint2D>();
		spawner.AddComponent<Rigidbody2D>().gravityScale = 0;
		spawner.AddComponent<InstanceItem>();
		Engine.Step();
		Assert.Equal(6, InstanceItem.items.Select(i => i.name).Distinct().Count());
		Assert.Equal(6, InstanceItem.items.Select(i => i.transform.position).Distinct().Count());
		// Each item is a child of the spawner and has a positive price saved under its name
		// without "(Clone)". Its single child label shows that price through Target.MoneyFomat
		// followed by " $".
		Assert.All(InstanceItem.items, item =>
		{
			int price = PlayerPrefs.GetInt(item.name.Replace("(Clone)", ""));
			Assert.Same(spawner.transform, item.transform.parent);
			Assert.True(price > 0);
			Assert.Equal(Target.MoneyFomat(price) + " $", item.transform.children.Single().GetComponent<UILabel>().text);
		});
		// Both the joint and the body are still there after 1.7 seconds; both are removed within
		// the next 0.2.
		Engine.Run(1.7f);
		Assert.True(spawner.GetComponent<Rigidbody2D>() != null);
		Engine.Run(0.2f);
		Assert.True(spawner.GetComponent<SpringJoint2D>() == null && spawner.GetComponent<Rigidbody2D>() == null);
	}

	[Fact]
	public void Bonus_addsToBothScoresThenRisesAndFades()
	{
		// The bonus is added to both Score.score and Score.scoreNew, so the equality checks rely
		// on both starting at zero.
		GameObject parent = Obj("bonus");
		UILabel label = Add<UILabel>("label", parent);
		Bonus bonus = label.gameObject.AddComponent<Bonus>();
		Engine.Step();
		Assert.InRange(bonus.bonus, 500, 1200);
		Assert.True(Score.score == bonus.bonus && Score.scoreNew == bonus.bonus);
		Assert.Equal("Bonus " + bonus.bonus + " $", label.text);
		// The label holds still and opaque for 0.7 seconds, then rises and fades, and its parent
		// is destroyed by 1.5 seconds.
		Engine.Run(0.7f);
		Assert.True(label.transform.position.y == 0 && label.color.a == 1);
		Engine.Run(0.3f);
		Assert.True(label.transform.position.y > 0 && label.color.a < 1);
		Engine.Run(0.5f);
		Assert.True(parent == null);
	}

	[Fact]
	public void RockBreaksOnTheHook()
	{
		// Index 23 in Playing is the source that MakeGapHuSound plays in the Effects table below.
		Sounds();
		Collider2D hook = Add<Collider2D>("hook");
		Collider2D other = Add<Collider2D>("shark");
		Break rock = Add<Break>("rock", null, 1, -2);
		Animator animator = rock.gameObject.AddComponent<Animator>();
		Engine.Step();
		// A collider not named hook is ignored: no sound, no drag-up, and the hook's trigger flag
		// is left alone.
		rock.gameObject.SendMessage("OnTriggerEnter2D", other);
		Assert.True(!Playing(23) && !wagonController.isDragUp && !hook.isTrigger);

		// The hook hits twice, yet exactly one gem appears, either gem2 or gem_love, at the rock's
		// place (1, -2). The hit also starts the break animation, pulls the hook up and makes it a
		// trigger.
		rock.gameObject.SendMessage("OnTriggerEnter2D", hook);
		rock.gameObject.SendMessage("OnTriggerEnter2D", hook);
		Assert.True(Playing(23) && animator.GetCurrentAnimatorStateInfo(0).IsName("break"));
		Assert.True(wagonController.isDragUp && !wagonController.isDragDown && hook.isTrigger);
		GameObject gem = GameObject.Find("gem2") ?? GameObject.Find("gem_love");
		Assert.Equal(1, Count("gem2") + Count("gem_love"));
		Assert.Equal((1f, -2f), (gem.transform.position.x, gem.transform.position.y));

		// The rock outlives 0.3 seconds of its break state; it is destroyed one frame after the
		// Animator is switched to breakIdle.
		Engine.Run(0.3f);
		Assert.True(rock != null);
		animator.Play("breakIdle");
		Engine.Step();
		Assert.True(rock == null);
	}

	[Fact]
	public void ScoreBar_drawsTheFractionAndGroupedLabels()
	{
		// With the score at half the endless target, the bar's group is drawn 90 wide, and the
		// only texts drawn are the two amounts with comma grouping.
		Score.score = 45000;
		Score.scoreTargetEndless = 90000;
		Add<Score>("score").fontStyle = new GUIStyle();
		Engine.Step();
		Assert.Equal(90, Engine.drawn.Single(d => d.call == "Group").rect.width);
		Assert.Equal(new[] { "45,000", "90,000" }, Engine.drawn.Where(d => !string.IsNullOrEmpty(d.text)).Select(d => d.text));
	}

	[Theory]
	[InlineData(0, false, true)]
	[InlineData(1, false, false)]
	[InlineData(0, true, false)]
	public void PayOut_endsTheLevelOnlyWhenNothingIsLeft(int objectsLeft, bool draggingUp, bool ends)
	{
		// One frame with Score.isIncrease set moves scoreNew into score and clears the flag. The
		// clock is zeroed, which ends the level, only when no objects are left and the hook isn't
		// dragging up; otherwise it reads 59.98 after the frame.
		TimeScript clock = Add<TimeScript>("time");
		ControllerApplication.numberObject = objectsLeft;
		wagonController.isDragUp = draggingUp;
		Score.scoreNew = 700;
		Score.isIncrease = true;
		Add<Score>("score").fontStyle = new GUIStyle();
		Engine.Step();
		Assert.True(Score.score == 700 && !Score.isIncrease);
		Assert.Equal(ends ? 0 : 59.98f, clock.getTime(), 3);
	}

	[Fact]
	public void SetScoreEndless_addsToTheSavedTotal()
	{
		// 1000 saved plus 250 gives 1250, which is both kept in scoreTargetEndless and written
		// back under ScoreEndless.
		PlayerPrefs.SetInt("ScoreEndless", 1000);
		Score.setScoreEndless(250);
		Assert.Equal(1250, Score.scoreTargetEndless);
		Assert.Equal(1250, PlayerPrefs.GetInt("ScoreEndless"));
	}

	/// <summary>
	/// At score 450, levels 10 and 70 put the marker at y 1.21, and levels 40 and 86 at 1.41. At
	/// score 2000 the two heights are 1.4 and 1.6.
	/// </summary>
	[Theory]
	[InlineData(10, 450, 1.21f)]
	[InlineData(40, 450, 1.41f)]
	[InlineData(70, 450, 1.21f)]
	[InlineData(86, 450, 1.41f)]
	[InlineData(10, 2000, 1.4f)]
	[InlineData(40, 2000, 1.6f)]
	[InlineData(86, 2000, 1.6f)]
	public void GoldMarker_followsTheScoreOnTheLevelsTrack(int level, int score, float y)
	{
		Score.currentLevel = level;
		Score.score = score;
		GoldDragedController marker = Add<GoldDragedController>("goldDraged");
		Engine.Step();
		Assert.Equal(y, marker.transform.position.y, 3);
	}

	[Fact]
	public void StolenGoldComesBack()
	{
		// The goldDraged object must exist for the piece; the piece is stepped until it is
		// destroyed, at most 500 frames.
		Obj("goldDraged", null, 2);
		goldAnTrom piece = Add<goldAnTrom>("piece");
		for (int i = 0; i < 500 && piece != null; i++) Engine.Step();
		// Returning the gold adds 100 to both scores. It also shows a half-scale "+100 $" money
		// label, which rises and fades, and is removed within 1.1 seconds.
		Assert.True(piece == null && Score.score == 100 && Score.scoreNew == 100);
		GameObject word = GameObject.Find("money");
		Assert.Equal("+100 $", word.GetComponent<UILabel>().text);
		Assert.Equal(0.5f, word.transform.localScale.x);
		float y = word.transform.position.y;
		Engine.Run(0.5f);
		Assert.True(word.transform.position.y > y && word.GetComponent<UILabel>().color.a < 1);
		Engine.Run(0.6f);
		Assert.True(word == null);
	}

	/// <summary>
	/// Sets the level and Hook.indexBag, starts the bag at zero scale, and steps until it is
	/// destroyed; it must grow to at least 1.5 on the way. The transform is returned so callers can
	/// check its final position and scale.
	/// </summary>
	static Transform Bag(int level, int bag)
	{
		Score.currentLevel = level;
		Hook.indexBag = bag;
		mysteryItem item = Add<mysteryItem>("bag");
		item.transform.localScale = new Vector3(0, 0, 1);
		float widest = 0;
		for (int i = 0; i < 500 && item != null; i++)
		{
			Engine.Step();
			widest = System.Math.Max(widest, item.transform.localScale.x);
		}
		Assert.True(item == null && widest >= 1.5f);
		return item.transform;
	}

	[Fact]
	public void MysteryBagBecomesABomb()
	{
		// Bag 6 at level 10 ends at (2.1, 2.0) with scale 0.45. It raises ItemManager.num from 0
		// to 1, saves NumBoom as 1, and leaves a boom object with a BoomController at y 2.0.
		Transform bag = Bag(10, 6);
		Assert.Equal((2.1f, 2.0f, 0.45f), (bag.position.x, bag.position.y, bag.localScale.x));
		Assert.True(ItemManager.num == 1 && PlayerPrefs.GetInt("NumBoom") == 1);
		GameObject boom = GameObject.Find("boom");
		Assert.True(boom.GetComponent<BoomController>() != null && boom.transform.position.y == 2.0f);
	}

	[Fact]
	public void MysteryBag_highTrackLaterBombsAndOtherBags()
	{
		// At level 40 the bag ends higher, at y 2.14. With one bomb already held, the count goes
		// to 2 but no boom object is made. Bag 3 at level 10 leaves the count, PlayerPrefs and the
		// scene without a bomb.
		ItemManager.num = 1;
		Assert.Equal(2.14f, Bag(40, 6).position.y);
		Assert.Equal(2, ItemManager.num);
		Assert.Equal(0, Count("boom"));

		Engine.Reset();
		ItemManager.num = 0;
		Bag(10, 3);
		Assert.True(ItemManager.num == 0 && !PlayerPrefs.HasKey("NumBoom") && Count("boom") == 0);
	}

	[Fact]
	public void AngelsEntrance_runsWithoutASoundPlayer()
	{
		// No sound player is added, so the entrance has to run without one.
		angelZoomController zoom = Add<angelZoomController>("angelItemZoom", null, 0, 1.5f);
		zoom.Normal = new Sprite();
		zoom.Hover = new Sprite();
		SpriteRenderer render = zoom.gameObject.AddComponent<SpriteRenderer>();
		zoom.transform.localScale = new Vector3(0, 0, 1);
		Engine.Step();
		// The tip prefab appears once and the tipThienThan key is saved. After 0.6 seconds a
		// holyExplosionBase clone stands at z 10.
		Assert.True(Count("tipThienThan(Clone)") == 1 && PlayerPrefs.HasKey("tipThienThan"));
		Engine.Run(0.6f);
		Assert.Equal(1, Count("holyExplosionBase(Clone)"));
		Assert.Equal(10, GameObject.Find("holyExplosionBase(Clone)").transform.position.z);
		HashSet<Sprite> shown = new HashSet<Sprite>();
		// Until the zoom object is gone, its sprite switches between Normal and Hover. Afterwards
		// the angel sits left of x 0 and above y 2.
		for (int i = 0; i < 500 && zoom != null; i++) { Engine.Step(); shown.Add(render.sprite); }
		Assert.True(zoom == null && shown.SetEquals(new[] { zoom.Normal, zoom.Hover }));
		Vector3 angel = GameObject.Find("thienthan").transform.position;
		Assert.True(angel.x < 0 && angel.y > 2);

		// A second zoom object adds no second tip.
		Add<angelZoomController>("again").gameObject.AddComponent<SpriteRenderer>();
		Engine.Step();
		Assert.Equal(1, Count("tipThienThan(Clone)"));
	}

	/// <summary>Steps frames and gives the bounds the object moved in; then, paused, it stands still.</summary>
	static (float left, float right, float low, float high) Wander(Transform walker, int frames)
	{
		// The bounds start at the walker's position and widen over frames of 0.05 seconds each.
		float left = walker.position.x, right = left, low = walker.position.y, high = low;
		for (int i = 0; i < frames; i++)
		{
			Engine.Step(0.05f);
			left = System.Math.Min(left, walker.position.x);
			right = System.Math.Max(right, walker.position.x);
			low = System.Math.Min(low, walker.position.y);
			high = System.Math.Max(high, walker.position.y);
		}
		// With TimeScript.paused set, one more second must leave the walker exactly where it was.
		TimeScript.paused = true;
		Vector3 still = walker.position;
		Engine.Run(1);
		Assert.Equal(still, walker.position);
		return (left, right, low, high);
	}

	[Fact]
	public void AngelWandersInItsBandAndTakesTheHeart()
	{
		// Over 1500 frames the angel stays between y 1.9 and 2.3 and between about x -1.3 and 1.3,
		// reaching at least 1.2 on the right.
		ThienThan angel = Add<ThienThan>("thienthan", null, 0, 2.1f);
		(float left, float right, float low, float high) = Wander(angel.transform, 1500);
		Assert.True(left > -1.3f && right > 1.2f && right < 1.3f && low > 1.9f && high < 2.3f);

		// A collider named shark sets nothing and survives. The one named angelItem(Clone) is
		// destroyed and sets ThienThan.heart.
		Collider2D shark = Add<Collider2D>("shark"), heart = Add<Collider2D>("angelItem(Clone)");
		angel.gameObject.SendMessage("OnTriggerEnter2D", shark);
		Engine.Step();
		Assert.True(!ThienThan.heart && shark != null);
		angel.gameObject.SendMessage("OnTriggerEnter2D", heart);
		Engine.Step();
		Assert.True(ThienThan.heart && heart == null);
	}

	[Fact]
	public void HeartFollowsTheAngelAndPulses()
	{
		// The first heart shows its tip once and pauses TimeScript. Undragged, it stays at the
		// origin.
		HeartAngel heart = Add<HeartAngel>("heart");
		heart.thienthan = Obj("thienthan", null, 2, 2);
		SpriteRenderer render = heart.gameObject.AddComponent<SpriteRenderer>();
		heart.gameObject.AddComponent<HeartAngelEffect>();
		Engine.Step();
		Assert.True(Count("tipTraiTim(Clone)") == 1 && TimeScript.paused);
		Engine.Run(0.2f);
		Assert.Equal(Vector3.zero, heart.transform.position);
		// Once isDrag is set, the heart moves toward thienthan at (2, 2), and its alpha swings
		// between about 0.35-0.41 and 1-1.07.
		heart.isDrag = true;
		float low = 1, high = 0;
		for (int i = 0; i < 100; i++) { Engine.Step(); low = System.Math.Min(low, render.color.a); high = System.Math.Max(high, render.color.a); }
		Assert.True(heart.transform.position.x > 1.9f && heart.transform.position.y > 1.9f);
		Assert.InRange(low, 0.35f, 0.41f);
		Assert.InRange(high, 1, 1.07f);

		// With the pause cleared, a second heart neither shows another tip nor pauses again.
		TimeScript.paused = false;
		Add<HeartAngel>("again");
		Engine.Step();
		Assert.True(Count("tipTraiTim(Clone)") == 1 && !TimeScript.paused);
	}

	[Fact]
	public void MagnetDevilWanders()
	{
		// Starting at (0, -0.5), the magnet shows its tip once. Over 2000 frames it ranges from
		// about x -4 to below 4.1, with y between -1.6 and 0.5.
		QuyNamCham devil = Add<QuyNamCham>("magnet", null, 0, -0.5f);
		Engine.Step();
		Assert.Equal(1, Count("tipQuyNamCham(Clone)"));
		(float left, float right, float low, float high) = Wander(devil.transform, 2000);
		Assert.True(left > -4.1f && left < -3.9f && right < 4.1f && low > -1.6f && high < 0.5f);
		Add<QuyNamCham>("again");
		Engine.Step();
		Assert.Equal(1, Count("tipQuyNamCham(Clone)"));
	}

	[Fact]
	public void Stars()
	{
		// Star grows from zero to at least full size and is destroyed within 100 frames. Star2
		// turns every frame, reaches full size at least twice in 1000 frames, and ends below 1.1.
		Star star = Add<Star>("star");
		Star2 twinkle = Add<Star2>("star2");
		star.transform.localScale = twinkle.transform.localScale = new Vector3(0, 0, 1);
		float biggest = 0;
		for (int i = 0; i < 100 && star != null; i++) { Engine.Step(); biggest = System.Math.Max(biggest, star.transform.localScale.x); }
		Assert.True(star == null && biggest >= 1);
		int grown = 0;
		for (int i = 0; i < 1000; i++)
		{
			Quaternion before = twinkle.transform.rotation;
			Engine.Step();
			Assert.True(twinkle.transform.rotation != before);
			if (twinkle.transform.localScale.x >= 1) grown++;
		}
		Assert.True(twinkle != null && grown >= 2 && twinkle.transform.localScale.x < 1.1f);
	}

	/// <summary>
	/// Each SoundsEffect method paired with the index of the AudioSource the test expects it to
	/// start; sources 6 and 8 are not listed.
	/// </summary>
	static readonly (string sound, int source)[] Effects =
	{
		("MakeThaTrungVatSound", 1), ("MakeKeoNgoamSound", 2), ("MakeThaNgoamSound", 3), ("MakeAnTiemSound", 4),
		("MakeTimeUpSound", 5), ("MakeBoomSound", 7), ("MakeOngGiaCuoiSound", 9), ("MakeQuyXoayKeuSound", 10),
		("MakeQNCSound", 11), ("MakeGapTrungDaSound", 12), ("MakeOngGiaChaySound", 13), ("MakeOngGiaGapTrungDaSound", 14),
		("MakeQuyAnVangSound", 16), ("MakeWinSound", 17), ("MakeLoseSound", 18), ("MakeClickSound", 19),
		("MakeNangTienHienHinhSound", 20), ("MakeThienThanBanQuySound", 21), ("MakeAnTromVangBiBanSound", 22),
		("MakeGapHuSound", 23), ("MakeTargetSound", 24), ("MakeNhacNenSound", 0), ("MakeNhacMenuSound", 15),
	};

	/// <summary>
	/// Calls the named method by reflection, passing true if it takes a parameter and nothing if it
	/// takes none.
	/// </summary>
	static void Make(SoundsEffect player, string sound)
	{
		System.Reflection.MethodInfo m = typeof(SoundsEffect).GetMethod(sound);
		m.Invoke(player, m.GetParameters().Length == 0 ? null : new object[] { true });
	}

	[Theory]
	[InlineData(1)]
	[InlineData(0)]
	public void SoundPlayer(int sound)
	{
		SoundsEffect player = Sounds(sound);
		AudioSource[] sources = player.GetComponents<AudioSource>();
		// Of the 25 sources, only 0 and 15 loop.
		Assert.Equal(new[] { 0, 15 }, Enumerable.Range(0, 25).Where(i => sources[i].loop));
		foreach ((string name, int source) in Effects)
		{
			Make(player, name);
			// With sound 1 every listed source plays; with 0 only the looping sources 0 and 15
			// still start. stopAllSound then leaves just those two playing.
			Assert.True(sources[source].isPlaying == (sound == 1 || source == 0 || source == 15), name);
		}
		player.stopAllSound();
		Assert.Equal(new[] { 0, 15 }, Enumerable.Range(0, 25).Where(i => sources[i].isPlaying));
	}
}
