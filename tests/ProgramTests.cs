/*
 * Checks the scene that Program.Scene builds by setting state fields or the touch point, then
 * sending the engine's messages. Clip tests send FixedUpdate and read the rider's last clip.
 * Button tests touch through OnGUI and read which of the two views is active. Each test builds a
 * fresh scene.
 */
using UnityEngine;
using Xunit;

// One class, so that tests sharing the stand-in's statics never run side by side.
public class ProgramTests
{
	static bool Shown(MotorCamera camera, int view) => camera.cameraSwitchView[view].gameObject.activeSelf;

	static void Touch(MotorCamera camera, float x, float y)
	{
		Input.mousePosition = new Vector3 { x = x, y = y };
		camera.gameObject.SendMessage("OnGUI");
	}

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

	[Fact]
	public void ButtonTogglesTheViewsAndATouchBesideItMisses()
	{
		MotorCamera camera = Program.Scene().GetComponent<MotorCamera>();
		// A touch at 950,50 hits the button and switches to view 1, one at 900,50 lies beside it
		// and changes nothing, and one at 1000,100 hits it again and switches back.
		Touch(camera, 950, 50);
		Assert.True(Shown(camera, 1));
		Assert.False(Shown(camera, 0));
		Touch(camera, 900, 50);
		Assert.True(Shown(camera, 1));
		Touch(camera, 1000, 100);
		Assert.True(Shown(camera, 0));
		Assert.False(Shown(camera, 1));
	}

	[Fact]
	public void StartUnpausesAndShowsViewZero()
	{
		// Pauses before the scene is built, so that Start is shown to set the time scale back to
		// 1.
		Time.timeScale = 0;
		MotorCamera camera = Program.Scene().GetComponent<MotorCamera>();
		Assert.Equal(1, Time.timeScale);
		Assert.True(Shown(camera, 0));
		Assert.False(Shown(camera, 1));
	}

	[Theory]
	[InlineData(true, false, false)]
	[InlineData(false, true, false)]
	[InlineData(false, false, true)]
	public void ButtonLeavesTheViewWhilePausedOrAtTheLevelsEnd(bool paused, bool levelclear, bool gameover)
	{
		MotorCamera camera = Program.Scene().GetComponent<MotorCamera>();
		// Set after Scene, since Start would reset it to 1.
		Time.timeScale = paused ? 0 : 1;
		camera.levelclear = levelclear;
		camera.gamecont2.gameover = gameover;
		Touch(camera, 950, 50);
		Assert.True(Shown(camera, 0));
		Assert.False(Shown(camera, 1));
	}
}
