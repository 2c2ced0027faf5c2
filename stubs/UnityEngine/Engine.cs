// A plain stand-in for what the Unity engine does itself, not the engine: it sends a script its
// messages (Start once; each frame OnTriggerEnter when a collider enters, Update and OnGUI) and runs
// the coroutines that they return, to their first yield at once and on later frames once the wait has
// passed.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {
		class Routine {
			public IEnumerator steps;
			public int frame;
			public float resumeAt;
		}

		static readonly List<Routine> routines = new List<Routine>();
		static int frameCount;

		// Puts the engine's state, which is static, back as a new game finds it.
		public static void Reset() {
			routines.Clear();
			frameCount = 0;
			Time.timeScale = 1;
			Time.deltaTime = 0;
			Time.time = 0;
			AudioListener.volume = 1;
			Screen.showCursor = true;
			Application.loadedLevelName = null;
			Application.loadedLevel = -1;
			Application.openedURL = null;
			Application.hasQuit = false;
			PlayerPrefs.ints.Clear();
			ClearInput();
			GUI.Reset();
		}

		public static void Start(MonoBehaviour script) {
			Send(script, "Start");
		}

		// One frame of 1/60 s of game time. The input set for it is cleared once it has run.
		public static void Frame(MonoBehaviour script, Collider entering = null) {
			frameCount++;
			Time.deltaTime = Time.timeScale / 60f;
			Time.time += Time.deltaTime;
			if (entering != null)
				Send(script, "OnTriggerEnter", entering);
			Send(script, "Update");
			foreach (var routine in routines.ToArray())
				if (routine.frame < frameCount && Time.time >= routine.resumeAt)
					Step(routine);
			GUI.drawn.Clear();
			Send(script, "OnGUI");
			ClearInput();
		}

		static void ClearInput() {
			Input.key = null;
			Input.click = null;
			Input.touches = new Touch[0];
		}

		// A message that the script does not declare is not sent; one declared with no parameter is
		// sent with none.
		static void Send(MonoBehaviour script, string message, params object[] args) {
			var method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
				return;
			var result = method.Invoke(script, method.GetParameters().Length == 0 ? null : args);
			if (result is IEnumerator steps)
				Step(new Routine { steps = steps });
		}

		static void Step(Routine routine) {
			routines.Remove(routine);
			if (!routine.steps.MoveNext())
				return;
			routine.frame = frameCount;
			routine.resumeAt = Time.time + ((routine.steps.Current as WaitForSeconds)?.seconds ?? 0);
			routines.Add(routine);
		}
	}
}
