using UnityEngine;

/// <summary>
/// Lays out the runner's world; PlayerController scores by how many of its spacings the player has
/// passed.
/// </summary>
public class GenerateWorld : MonoBehaviour
{
	public static float distanceBetweenObjects = 10;
}
