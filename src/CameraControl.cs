/*
 * Each physics step, eases the camera so the target sits at viewport center, shifted by offset,
 * and keeps the screen awake.
 */
using UnityEngine;

public class CameraControl : MonoBehaviour
{
	public Transform target;
	public float dampTime = 0.3f;
	public Vector3 offset = Vector3.zero;
	
	private Vector3 velocity = Vector3.zero;
	
	void FixedUpdate ()
	{
		if (target)
		{
			
			Vector3 point = camera.WorldToViewportPoint(target.position);
			// World-space gap between the target and the screen-center point at the target's
			// depth.
			Vector3 delta = target.position - camera.ViewportToWorldPoint(new Vector3(0.5f, 0.5f, point.z));
			Vector3 destination = transform.position + delta - offset;
			transform.position = Vector3.SmoothDamp(transform.position, destination, ref velocity, dampTime);
		}
		
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}
}
