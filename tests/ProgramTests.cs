using UnityEngine;
using Xunit;

// One class, so that tests sharing the stand-in's statics never run side by side.
public class ProgramTests
{
	[Theory]
	[InlineData(2f, 1, true, 0f, "stand")]
	[InlineData(10f, 0, true, 0f, "back")]
	[InlineData(20f, 2, true, 0.5f, "ride")]
	[InlineData(25f, 3, true, 0.5f, "right")]
	[InlineData(25f, 3, true, -0.5f, "left")]
	[InlineData(25f, 3, true, 0.1f, "ride")]
	[InlineData(25f, 3, false, 0.5f, "jump")]
	public void RiderFadesToTheClipOfTheBikesState(float speed, int gear, bool grounded, float tilt, string clip)
	{
		GameObject bike = Program.Scene();
		MotorControl motorControl = bike.GetComponent<MotorControl>();
		motorControl.speed = speed;
		motorControl.currentGear = gear;
		motorControl.groundHit = grounded;
		Input.acceleration.x = tilt;
		bike.SendMessage("FixedUpdate");
		Assert.Equal(clip, bike.GetComponent<MotorAnimation>().player.animation.fadedTo);
	}
}
