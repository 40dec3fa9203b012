// A plain stand-in for the Unity engine: time, screen, levels, input, the GUI drawn as text, and
// the network over TCP on this machine.
using System;
using System.Net;
using System.Net.Sockets;

namespace UnityEngine {
	public static class Time {
		public static float deltaTime, time, timeScale = 1;
		public static float fixedTime { get { return time; } }
	}

	public static class Screen {
		/// <summary>
		/// This is a fixed 800 by 600, unlike Unity, which reports the actual screen size.
		/// </summary>
		public static int width { get { return 800; } }
		public static int height { get { return 600; } }
	}

	public static class Application {
		public static int loadedLevel;

		/// <summary>
		/// The level is built again at the end of the frame.
		/// </summary>
		public static void LoadLevel(int level) {
			Engine.next = level;
		}
	}

	/// <summary>
	/// Only these two keys exist in this stub, unlike Unity's full KeyCode list.
	/// </summary>
	public enum KeyCode { LeftShift, LeftControl }

	public static class Input {
		static string Name(KeyCode key) {
			return key == KeyCode.LeftShift ? "left shift" : "left ctrl";
		}

		public static float GetAxisRaw(string axis) {
			return Engine.axes.TryGetValue(axis, out float value) ? value : 0;
		}

		public static bool GetKey(string key) { return Engine.held.Contains(key); }
		public static bool GetKeyDown(string key) { return Engine.down.Contains(key); }
		public static bool GetKeyUp(string key) { return Engine.up.Contains(key); }
		public static bool GetKey(KeyCode key) { return GetKey(Name(key)); }
		public static bool GetKeyDown(KeyCode key) { return GetKeyDown(Name(key)); }
		public static bool GetKeyUp(KeyCode key) { return GetKeyUp(Name(key)); }
		public static bool GetButtonDown(string button) { return Engine.buttons.Contains(button); }
	}

	public static class GUI {
		public static bool Button(Rect position, string text) {
			Engine.drawn.Add("button " + position + " " + text);
			return Engine.click is (float x, float y) && position.Contains(x, y);
		}

		public static string TextField(Rect position, string text) {
			if (Engine.typed is (float x, float y, string typed) && position.Contains(x, y))
				text = typed;
			Engine.drawn.Add("field " + position + " " + text);
			return text;
		}

		public static void Label(Rect position, string text) {
			Engine.drawn.Add("label " + position + " " + text);
		}
	}

	public class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds(float seconds) {
			this.seconds = seconds;
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class RequireComponent : Attribute {
		/// <summary>
		/// The type is ignored and AddComponent adds nothing extra, unlike Unity, which adds the
		/// required component too.
		/// </summary>
		public RequireComponent(Type type) {}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class AddComponentMenu : Attribute {
		public AddComponentMenu(string menu) {}
	}

	public static class Network {
		static TcpListener server;
		static TcpClient client;

		public static void InitializeServer(int connections, int listenPort, bool useNat) {
			server = new TcpListener(IPAddress.Any, listenPort);
			server.Start(connections);
			Engine.Broadcast("OnServerInitialized");
		}

		/// <summary>
		/// Takes an IP address, with no name look-up, and gives up after a second.
		/// </summary>
		public static void Connect(string ip, int remotePort) {
			client?.Dispose();
			client = new TcpClient();
			bool connected = false;
			try {
				connected = IPAddress.TryParse(ip, out IPAddress address) && client.ConnectAsync(address, remotePort).Wait(1000);
			}
			catch (AggregateException) {}
			Engine.Broadcast(connected ? "OnConnectedToServer" : "OnFailedToConnect");
		}
	}
}
