using UnityEngine;

/// <summary>
/// Per-wheel suspension values, serializable so they can be edited in the Inspector.
/// </summary>
[System.Serializable]
[RequireComponent(typeof(Rigidbody2D))]
[RequireComponent(typeof(AudioSource))]


public class Wheel_Options
{
	public float dampingRatio = 0.7f;
	public float frequency = 6;  // If the wheel sags when pushed up, increase, If it bounces, reduce.
	public float mass = 0.1f;  // Small value for better stability
	public float gravityScale = 1;
}
