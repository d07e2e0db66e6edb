// The host's part: builds the scene objects that Main looks up, as loading Unity's scene would.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static class Scene
{
	public static readonly List<Text> Texts = new List<Text>();
	static GameObject canvas;

	// Builds a new scene, in place of the last one, and returns its Main.
	public static Main Build()
	{
		if (canvas != null) Object.Destroy(canvas);
		Texts.Clear();
		canvas = new GameObject("Canvas");
		GameObject staff = Child(canvas, "Staff");
		GameObject details = Child(canvas, "BattleDetails");
		foreach (string n in new[] { "001", "002", "003", "004", "005" })
		{
			Child(Child(staff, "Staff_" + n), "StaffPanel_" + n).AddComponent<Image>();
			GameObject d = Child(details, "Details" + n);
			Texts.Add(Child(d, "Quest").AddComponent<Text>());
			GameObject content = Child(Child(Child(d, "Scroll View"), "Viewport"), "Content");
			for (int i = 1; i <= 10; i++) Texts.Add(Child(content, "BattleText_" + i.ToString("D2")).AddComponent<Text>());
		}
		return new GameObject("Main").AddComponent<Main>();
	}

	static GameObject Child(GameObject parent, string name)
	{
		GameObject go = new GameObject(name);
		go.transform.SetParent(parent.transform);
		return go;
	}
}
