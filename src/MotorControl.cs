/*
 * Plain state fields for speed, gear and grounding that the example and tests set before sending
 * FixedUpdate.
 */
using UnityEngine;

public class MotorControl : MonoBehaviour
{
	public float speed;

	public int currentGear;

	public bool groundHit;
}
