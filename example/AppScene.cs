using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// The app's scene, built from the real classes of src/ and wired as the app's scene wires them,
/// with blank textures in place of the art. Clicks reach its components by class name.
/// </summary>
public class AppScene
{
	/// <summary>Every page count the chapters step through fits in this many pages.</summary>
	const int PagesPerChapter = 17;

	/// <summary>The scene's components, one of each class, by class name.</summary>
	public readonly Dictionary<string, MonoBehaviour> Components = new Dictionary<string, MonoBehaviour>();

	public T Get<T>() where T : MonoBehaviour => (T)Components[typeof(T).Name];

	/// <summary>Builds the scene afresh, with nothing saved; no frame has run yet.</summary>
	public static AppScene Build()
	{
		Engine.Reset();
		var scene = new AppScene();

		var menuCanvas = new GameObject("menu canvas");
		var chapterList = new GameObject("chapter list");
		var first = scene.Add<mainmenufirst>("first menu");
		first.menuCanvas = menuCanvas;
		first.SecondPannel = chapterList;
		first.bachbtn = Hidden("chapter list back button");
		first.loadingstex = Blank("first menu loading");

		var loading = scene.Add<loadingscenee>("loading");
		loading.loadingstex = Blank("loading");

		foreach (var chapter in typeof(First).Assembly.GetTypes().Where(type => type.GetField("thisPage") != null))
		{
			var panel = Hidden(chapter.Name);
			var component = scene.Add(panel, chapter);
			var pages = Enumerable.Range(0, PagesPerChapter).Select(i => Hidden(chapter.Name + " page " + i)).ToArray();
			chapter.GetField("pages").SetValue(component, pages);
			chapter.GetField("menuPage").SetValue(component, chapterList);
			chapter.GetField("thisPage").SetValue(component, panel);
			chapter.GetField("loadingbg").SetValue(component, loading.gameObject);
		}

		scene.Add<unlockLocked>("locks").allLockedButtons = Enumerable.Range(2, 41).Select(i => new GameObject("lock " + i)).ToArray();

		var chapterMenu = scene.Add<ActivateButtons>("chapter menu");
		chapterMenu.allButtons = Enumerable.Range(1, 44).Select(i => Hidden("chapter button " + i)).ToArray();
		chapterMenu.RewardedBG = new GameObject("rewarded background");
		chapterMenu.rewardGuiOpen = new GameObject("reward window");

		var back = scene.Add<backbtnss>("selection back");
		back.backbtngm = Hidden("menu back button");
		back.selectionBtns = new GameObject("selection buttons");
		back.Backbtn = new GameObject("selection back button");

		scene.Add<exitbtn>("exit").exitTexture = Hidden("exit dialog");
		scene.Add<datainfoact>("info").datainfogm = Hidden("info panel");
		scene.Add<splashScreen>("splash").texBG = Blank("splash");
		scene.Add<MainMenu>("main menu");
		var pagesMenu = scene.Add<pagesTexture>("pages menu");
		pagesMenu.menuCanvas = menuCanvas;
		pagesMenu.SecondPannel = chapterList;
		scene.Add<Destruct>("closable panel");
		return scene;
	}

	/// <summary>
	/// A click or message typed as Class.method: calls that method, whatever its access, on the
	/// scene's component of that class. Returns null, or what the line names that the scene lacks.
	/// </summary>
	public string Click(string line)
	{
		var parts = line.Trim().Split('.');
		if (parts.Length != 2 || !Components.TryGetValue(parts[0], out var component))
			return "no component in the scene for: " + line;
		return Engine.Call(component, parts[1]) ? null : parts[0] + " has no method " + parts[1];
	}

	T Add<T>(string objectName) where T : MonoBehaviour => (T)Add(new GameObject(objectName), typeof(T));

	MonoBehaviour Add(GameObject obj, Type type)
	{
		var component = (MonoBehaviour)obj.AddComponent(type);
		Components[type.Name] = component;
		return component;
	}

	static GameObject Hidden(string name)
	{
		var obj = new GameObject(name);
		obj.SetActive(false);
		return obj;
	}

	static Texture2D Blank(string name) => new Texture2D(1, 1) { name = name };
}
