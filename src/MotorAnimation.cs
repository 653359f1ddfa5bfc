/*
 * Picks a rider animation each physics step from the bike's speed, gear, ground contact and phone
 * tilt, cross-fading the player's legacy Animation over half a second. The MotorControl on the
 * same object is fetched once in Start and read every FixedUpdate.
 */
using System;
using UnityEngine;

public class MotorAnimation : MonoBehaviour
{
	[Serializable]
	public class Animations
	{
		public AnimationClip stand;

		public AnimationClip ride;

		public AnimationClip right;

		public AnimationClip left;

		public AnimationClip back;

		public AnimationClip jump;
	}

	public Transform player;

	public Animations animations;

	private MotorControl bikeScript;

	private void Start()
	{
		bikeScript = transform.GetComponent<MotorControl>();
	}
	
	private void FixedUpdate()
	{
		// Sideways tilt within ±0.15 stays 0, so a nearly level phone keeps the straight ride
		// clip; for example, 0.1 gives ride and 0.3 gives right.
		float tilt = 0f;
		double accelX = Input.acceleration.x;
		if (accelX > 0.15)
		{
			tilt = Input.acceleration.x;
		}
		else if (accelX < -0.15)
		{
			tilt = Input.acceleration.x;
		}
		if (bikeScript.speed > 2f)
		{
			// In gear 0 the back clip plays instead.
			if (bikeScript.currentGear != 0)
			{
				if (bikeScript.speed > 20f)
				{
					if (bikeScript.groundHit)
					{
						if (tilt > 0f)
						{
							player.animation.CrossFade(animations.right.name, 0.5f);
						}
						else if (tilt < 0f)
						{
							player.animation.CrossFade(animations.left.name, 0.5f);
						}
						else
						{
							player.animation.CrossFade(animations.ride.name, 0.5f);
						}
					}
					else
					{
						player.animation.CrossFade(animations.jump.name, 0.5f);
					}
				}
				else
				{
					player.animation.CrossFade(animations.ride.name, 0.5f);
				}
			}
			else if (bikeScript.speed > 0f)
			{
				player.animation.CrossFade(animations.back.name, 0.5f);
			}
		}
		else
		{
			player.animation.CrossFade(animations.stand.name, 0.5f);
		}
	}
}
