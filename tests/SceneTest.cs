/*
 * Gives every test a fresh engine scene and resets the game's static flags in the base
 * constructor, which xUnit runs once for each test. It also offers helpers that build positioned
 * game objects, register and instantiate a sound-player prefab, and query the shared scene. Each
 * log message's text is captured into a per-test list, so tests can compare what components
 * logged.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The stand-in's scene is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts on an empty scene, with the game's flags at their first values.</summary>
public abstract class SceneTest
{
	/// <summary>
	/// Holds the condition text of each log message received after construction, in arrival order;
	/// tests clear it or compare it whole.
	/// </summary>
	protected readonly List<string> log = new List<string>();

	protected SceneTest()
	{
		Engine.Reset();
		// Only the message text is kept, and the stack trace and message type are dropped.
		Application.logMessageReceived += (condition, stackTrace, type) => log.Add(condition);
		Score.score = Score.scoreNew = Score.currentLevel = 0;
		Score.scoreTargetEndless = 900;
		TimeScript.paused = TimeScript.questionGoMenu = TimeScript.questionTryAgain = TimeScript.newAchie = false;
		MenuController.isArchievement = MenuController.isCoin = MenuController.setting = false;
		moveMinerMenu2.isDown = wagonController.isDragUp = Help.stop = Language.language = false;
		Hook.indexBag = ItemManager.num = ControllerApplication.numberObject = 0;
		SoundsEffect.Instance = null;
	}

	protected static GameObject Obj(string name, GameObject parent = null, float x = 0, float y = 0)
	{
		GameObject go = new GameObject(name);
		go.transform.position = new Vector3(x, y, 0);
		if (parent != null) go.transform.parent = parent.transform;
		return go;
	}

	protected static T Add<T>(string name, GameObject parent = null, float x = 0, float y = 0) where T : Component
	{
		return Obj(name, parent, x, y).AddComponent<T>();
	}

	/// <summary>The sound player with its 25 sources, registered as the prefab that scenes load.</summary>
	protected static GameObject SoundsPrefab(int sound = 1)
	{
		PlayerPrefs.SetInt("Sound", sound);
		GameObject prefab = Engine.Prefab("prefabs/SoundsEffect");
		for (int i = 0; i < 25; i++) prefab.AddComponent<AudioSource>();
		prefab.AddComponent<SoundsEffect>();
		return prefab;
	}

	protected static SoundsEffect Sounds(int sound = 1)
	{
		return ((GameObject)Object.Instantiate(SoundsPrefab(sound))).GetComponent<SoundsEffect>();
	}

	protected static bool Playing(int source)
	{
		// Sources are indexed in the order they were added, 0 to 24 for the prefab above. This
		// needs SoundsEffect.Instance to be set, because the constructor clears it to null.
		return SoundsEffect.Instance.GetComponents<AudioSource>()[source].isPlaying;
	}

	protected static int Count(string name)
	{
		// Counts only objects with this exact name whose inScene flag is set, so other objects
		// that share the name are left out.
		return Engine.objects.Count(g => g.name == name && g.inScene);
	}

	protected static void Click(Component button)
	{
		// Simulates a click by sending OnMouseDown by name to the components on the button's game
		// object.
		button.gameObject.SendMessage("OnMouseDown");
	}
}
