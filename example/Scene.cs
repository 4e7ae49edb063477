// The start: does the engine's part and no more. It builds the scene, then sends each line of input,
// "<object> <message> [value]", to that object, as a button, the engine or the plugin would.
using System;
using UnityEngine;

public static class Scene {

	static GameObject Point(string name, float x, float y, float z) {
		GameObject point = new GameObject(name);
		point.transform.position = new Vector3(x, y, z);
		return point;
	}

	static void Main() {
		new GameObject("DrivingInput").AddComponent<DrivingInput>();
		DrawLines lines = new GameObject("Camera").AddComponent<DrawLines>();
		lines.mainPoint = Point("Truck", 0, 0, 0);
		lines.points = new[] { Point("Left", -2, 0, 5), Point("Right", 2, 0, 5) };
		lines.col = new Color(1, 0, 0, 1);
		GooglePlayUtils.ActionAdvertisingIdLoaded += res => Console.WriteLine(
			"advertising id: succeeded {0}, id {1}, limited {2}", res.IsSucceeded, res.id, res.isLimitAdTrackingEnabled);
		_ = GooglePlayUtils.Instance;

		string line;
		while ((line = Console.ReadLine()) != null) {
			string[] words = line.Split(' ');
			GameObject.Find(words[0]).SendMessage(words[1], words.Length > 2 ? words[2] : null);
			Console.WriteLine("steer {0}, accelerate {1}, reverse {2}, hand brake {3}",
				DrivingInput.steer, DrivingInput.isAccel, DrivingInput.isReverse, DrivingInput.handBrake);
		}
	}
}
