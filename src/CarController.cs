/*
 * An empty component with no members of its own; the example scene never adds it.
 */
using UnityEngine;

public class CarController : MonoBehaviour
{
}
