// The start: does the engine host's part. It builds one script's scene as the Inspector would wire
// it, then plays frames from the commands typed on standard input and prints what each frame shows.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;

public static class Example
{
	/// <summary>
	/// Set by Build to the scene's script; Do sends trigger messages to its object, and tests cast
	/// it to reach its members.
	/// </summary>
	public static MonoBehaviour script;
	/// <summary>
	/// Every object that Build and Wire make, in order; Wire looks a field's object up here by
	/// name.
	/// </summary>
	static List<GameObject> made;

	public static void Main(string[] args)
	{
		// The first argument names both the scene and the script's class; an unknown name makes
		// AddComponent throw here, outside the loop's catch.
		Build(args[0]);
		for (string line; (line = Console.ReadLine()) != null;)
		{
			try
			{
				// A failing command, such as an unknown key name or a move to a missing object,
				// prints its innermost message, and reading goes on.
				Console.Write(Do(line));
			}
			catch (Exception e)
			{
				Console.WriteLine(e.GetBaseException().Message);
			}
		}
	}

	static GameObject Make(string name, bool active, params Type[] components)
	{
		var go = new GameObject(name) { active = active };
		foreach (var type in components)
			go.AddComponent(type);
		made.Add(go);
		return go;
	}

	static void Dialog(string name, bool prefab, params string[] lines)
	{
		var dialog = Make(name, true).AddComponent<DialogController>();
		dialog.lines = lines;
		dialog.playOnStart = prefab;
		// A prefab leaves the scene, so it neither runs nor shows until Instantiate copies it; the
		// copy keeps playOnStart and plays at its own Start.
		if (prefab)
			GameObject.scene.Remove(dialog.gameObject);
	}

	// The scene named SCENE: a player, two cameras, an object holding the script and the objects its fields name.
	public static void Build(string scene)
	{
		// Clears the scene, coroutines, pending destroys, held keys and time, so one Build leaks
		// nothing into the next.
		Engine.Reset();
		Application.loadedLevelName = scene;
		made = new List<GameObject>();
		var player = Make("player", true, typeof(ThirdPersonController), typeof(Collider));
		player.tag = "Player";
		var cam1 = Make("cam1", true, typeof(Camera));
		cam1.tag = "MainCamera";
		cam1.transform.position = new Vector3(0, 1, -10);
		Make("cam2", false, typeof(Camera)).transform.position = new Vector3(5, 1, -10);
		// The two follow scripts go on cam1 itself; any other script gets its own object, named
		// after the scene and given a Collider for trigger messages.
		var holder = scene == "cameraFollow_2D" || scene == "camfollow" ? cam1 : Make(scene, true, typeof(Collider));
		script = (MonoBehaviour)holder.AddComponent(Type.GetType(scene));
		switch (script)
		{
			case DemoScript:
				Make("dialogUI", true, typeof(DialogUI));
				Dialog("dialogToTrigger", false, "Woof?", "The dog wags its tail.", "Good dog.");
				Dialog("instantiateAnAutoPlayDialog", true, "Choose: 1 bark, 2 sit.");
				Dialog("bestPracticeDialog", true, "Clone a dialog to reuse it.");
				Dialog("dialogConvo", true, "Bark!", "Meow.");
				Dialog("testLocalizationDialog", true, "Language: " + Localization.language);
				Dialog("testMultipleChoice", true, "1: Fetch. 2: Nap.");
				break;
			case ProximityExample:
				Make("dialogUI", true, typeof(DialogUI));
				Dialog("theDialog", false, "Hello there, dog.", "Off you go.");
				break;
			case animatedSpriteSheet:
				holder.AddComponent<Renderer>();
				break;
			case lightFlicker:
				holder.AddComponent<Light>();
				break;
			case objectFollowMouse:
				Make("catEndsAgro", true).AddComponent<catEndsAgro>();
				break;
			case animateAfterDelay a:
				a.action = "wag";
				break;
			case keyPressAnim k:
				k.action = "jump";
				break;
			case booksCountYouJumping b:
				Make("bookCase", true);
				b.button = KeyCode.Space;
				break;
			case crushDog c:
				Make("crushed", true);
				c.parent = player;
				break;
			case hideDog:
				Make("dog", true);
				break;
			case stopPlayerMovement s:
				s.stopObject = player;
				break;
			case cutscene c:
				c.textAreaStrings = new[] { "The cat is up to something.", "The human is coming home.", "Run!" };
				c.scaleX = 300;
				c.scaleY = 60;
				break;
		}
		// ToList takes a snapshot because Wire can add objects to made; objects and components
		// that Wire adds are not wired in turn.
		foreach (var behaviour in made.SelectMany(g => g.components).OfType<MonoBehaviour>().ToList())
			Wire(behaviour);
	}

	// As the Inspector sets them: each engine object field left empty gets the object of its name, made
	// where there is none (switched off, for the script to reveal), and a skin or texture a blank one.
	static void Wire(MonoBehaviour behaviour)
	{
		foreach (var field in behaviour.GetType().GetFields())
		{
			if (field.GetValue(behaviour) != null)
				continue;
			var type = field.FieldType;
			var go = made.Find(g => g.name == field.Name);
			if (type == typeof(GUISkin))
				field.SetValue(behaviour, new GUISkin { name = field.Name });
			else if (type == typeof(Texture2D))
				field.SetValue(behaviour, new Texture2D(64, 64) { name = field.Name });
			else if (go == null && (type == typeof(GameObject) || type.IsSubclassOf(typeof(Component)) && type.Namespace == "UnityEngine"))
				go = Make(field.Name, type != typeof(GameObject));
			// An existing component of the type is reused before one is added, so a
			// ThirdPersonController field named player would get the player's.
			if (go != null)
				field.SetValue(behaviour, type == typeof(GameObject) ? go : go.GetComponent(type) ?? go.AddComponent(type));
		}
	}

	public static string Do(string command)
	{
		// An empty line gives no words, so no case matches and the command only plays one frame.
		var words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		float Number(int i) => float.Parse(words[i]);
		switch (words.FirstOrDefault())
		{
			case "key":
				// A key spans two frames: this one sees it go down, and the closing frame sees it
				// come up.
				var key = Enum.Parse<KeyCode>(words[1]);
				Input.Press(key, true);
				Engine.Frame();
				Input.Press(key, false);
				break;
			case "mouse":
				Input.mousePosition = new Vector3(Number(1), Number(2), 0);
				break;
			case "down":
			case "up":
				// The press or release shows in the closing frame only, since Frame clears the
				// down and up sets at its end.
				Input.Press(KeyCode.Mouse0, words[0] == "down");
				break;
			case "enter":
			case "exit":
				// The other collider is tagged Player unless a tag is given, and it leaves the
				// scene, so it neither runs nor shows.
				var other = new GameObject("other") { tag = words.Length > 1 ? words[1] : "Player" };
				GameObject.scene.Remove(other);
				script.gameObject.SendMessage(words[0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit", other.AddComponent<Collider>());
				break;
			case "move":
				GameObject.scene.Find(g => g.name == words[1]).transform.position = new Vector3(Number(2), Number(3), Number(4));
				break;
			case "wait":
				// Counting from 1 leaves room for the closing frame: wait 1 runs 49 frames here
				// plus 1, which makes 50 frames or one second, and wait 0.2 runs 9 plus 1.
				for (int i = 1; i < Number(1) * Engine.fps; i++)
					Engine.Frame();
				break;
		}
		Engine.Frame();
		return Show();
	}

	static string Show()
	{
		var shown = new StringBuilder($"level {Application.loadedLevelName}, main camera {Camera.main?.gameObject.name}\n");
		// Only the last frame's controls are listed, since Frame clears drawn at its start.
		foreach (var control in GUI.drawn)
			shown.AppendLine("  " + control);
		foreach (var g in GameObject.scene)
		{
			shown.Append($"  {g.name} {(g.active ? "on" : "off")} at {g.transform.position}");
			foreach (var c in g.components)
				shown.Append(c switch
				{
					ThirdPersonController t => $" speeds {t.walkSpeed} {t.trotSpeed} {t.runSpeed} {t.rotateSpeed}",
					Light l => $" intensity {l.intensity}",
					Renderer r => $" offset {r.material.offsets.GetValueOrDefault("_MainTex")} scale {r.material.scales.GetValueOrDefault("_MainTex")}",
					Animation a => $" playing {a.playing}",
					DialogUI d => $" skin {d.skin.name}",
					_ => ""
				});
			shown.AppendLine();
		}
		return shown.ToString();
	}
}
