// Plays the engine's part: builds a level's scene as Unity would load it, then runs a frame for
// each line of input.
using System;
using System.Globalization;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// Builds the bike with its control, animation and camera components, plus a separate rider
	/// carrying an Animation, wires their references, then sends Start once so Start finds them all
	/// set.
	/// </summary>
	public static GameObject Scene()
	{
		// The touch points in the tests are pixels on this 1024 by 768 screen.
		Screen.width = 1024;
		Screen.height = 768;
		GameObject bike = new GameObject(), rider = new GameObject();
		bike.AddComponent<MotorControl>();
		MotorAnimation motorAnimation = bike.AddComponent<MotorAnimation>();
		MotorCamera motorCamera = bike.AddComponent<MotorCamera>();
		rider.AddComponent<Animation>();
		motorAnimation.player = rider.transform;
		motorAnimation.animations = new MotorAnimation.Animations();
		// Gives each clip field a clip named after the field, so the name CrossFade records is
		// that field's name.
		foreach (var field in typeof(MotorAnimation.Animations).GetFields())
			field.SetValue(motorAnimation.animations, new AnimationClip { name = field.Name });
		motorCamera.gamecont2 = new GameObject().AddComponent<game>();
		motorCamera.cameraSwitchView = new[] { new GameObject().transform, new GameObject().transform };
		bike.SendMessage("Start");
		return bike;
	}

	// Each line: speed gear grounded tiltX touchX touchY, grounded 1 or 0, touch 0 0 for none.
	public static void Main()
	{
		GameObject bike = Scene();
		MotorControl motorControl = bike.GetComponent<MotorControl>();
		MotorCamera motorCamera = bike.GetComponent<MotorCamera>();
		Animation rider = bike.GetComponent<MotorAnimation>().player.animation;
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			// Invariant culture parses 0.5 the same in any locale; a line with fewer than six
			// numbers throws.
			float[] input = Array.ConvertAll(line.Split(' ', StringSplitOptions.RemoveEmptyEntries), s => float.Parse(s, CultureInfo.InvariantCulture));
			motorControl.speed = input[0];
			motorControl.currentGear = (int)input[1];
			motorControl.groundHit = input[2] != 0;
			Input.acceleration.x = input[3];
			Input.mousePosition = new Vector3 { x = input[4], y = input[5] };
			bike.SendMessage("FixedUpdate");
			bike.SendMessage("OnGUI");
			// Prints the clip the rider last faded to and the index of the first shown view, or -1
			// if no view is shown.
			Console.WriteLine(rider.fadedTo + ", view " + Array.FindIndex(motorCamera.cameraSwitchView, view => view.gameObject.activeSelf));
		}
	}
}
