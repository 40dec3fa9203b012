// A plain stand-in for the Unity engine: the frame loop, messages and coroutines, and the state
// that the host (example/) sets for input and reads for the screen. No physics, rendering or sound.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public static class Engine {
		public static readonly List<Action> levels = new List<Action>();
		public static readonly List<GameObject> scene = new List<GameObject>();
		public static readonly HashSet<string> held = new HashSet<string>(), down = new HashSet<string>(), up = new HashSet<string>(), buttons = new HashSet<string>();
		public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		public static (float x, float y)? click;
		public static (float x, float y, string text)? typed;
		public static readonly List<string> drawn = new List<string>();
		internal static readonly List<Object> doomed = new List<Object>();
		internal static int next = -1, frame;
		static readonly List<(MonoBehaviour owner, IEnumerator routine, int frame, float at)> waiting = new List<(MonoBehaviour, IEnumerator, int, float)>();

		public static void Load(int level) {
			foreach (GameObject o in scene)
				o.destroyed = true;
			scene.Clear();
			waiting.Clear();
			Application.loadedLevel = level;
			levels[level]();
		}

		/// <summary>
		/// One frame of 0.02 s of game time, times timeScale.
		/// </summary>
		public static void Frame() {
			Sweep();
			frame++;
			Time.deltaTime = 0.02f * Time.timeScale;
			Time.time += Time.deltaTime;
			Each(true, b => {
				b.started = true;
				Call(b, "Start", null);
			});
			Each(false, b => Call(b, "Update", null));
			var due = waiting.Where(w => w.frame < frame && w.at <= Time.time).ToList();
			foreach (var w in due) {
				waiting.Remove(w);
				if (!w.owner.gameObject.destroyed)
					Resume(w.owner, w.routine);
			}
			Each(false, b => Call(b, "LateUpdate", null));
			drawn.Clear();
			Each(false, b => Call(b, "OnGUI", null));
			Sweep();
			if (next >= 0)
				Load(next);
			next = -1;
			down.Clear();
			up.Clear();
			buttons.Clear();
			click = null;
			typed = null;
		}

		static void Sweep() {
			foreach (Object o in doomed) {
				o.destroyed = true;
				if (o is GameObject g)
					scene.Remove(g);
			}
			doomed.Clear();
		}

		/// <summary>
		/// Acts on the scripts of each active object: those not started yet, or those started.
		/// </summary>
		static void Each(bool starting, Action<MonoBehaviour> act) {
			foreach (GameObject o in scene.ToArray())
				foreach (MonoBehaviour b in o.components.OfType<MonoBehaviour>().ToArray())
					if (o.active && !o.destroyed && b.started != starting)
						act(b);
		}

		/// <summary>
		/// Calls the method named message on b, private ones too; one with no parameter ignores the value.
		/// </summary>
		internal static void Call(MonoBehaviour b, string message, object value) {
			MethodInfo m = b.GetType().GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			if (m == null)
				return;
			try {
				if (m.Invoke(b, m.GetParameters().Length == 0 ? null : new[] { value }) is IEnumerator routine)
					b.StartCoroutine(routine);
			}
			catch (TargetInvocationException e) {
				Report(e.InnerException);
			}
		}

		internal static void Broadcast(string message) {
			foreach (GameObject o in scene.ToArray())
				o.SendMessage(message, null);
		}

		internal static void Resume(MonoBehaviour owner, IEnumerator routine) {
			try {
				if (!routine.MoveNext())
					return;
			}
			catch (Exception e) {
				Report(e);
				return;
			}
			waiting.Add((owner, routine, frame, Time.time + (routine.Current is WaitForSeconds w ? w.seconds : 0)));
		}

		static void Report(Exception e) {
			Console.WriteLine(e.GetType().Name + ": " + e.Message);
		}
	}
}
