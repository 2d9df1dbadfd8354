/*
 * Exposes the road width through a static instance set in Awake.
 */
using UnityEngine;

public class TerrainController : MonoBehaviour
{
	public static TerrainController Instance;
	public float roadWidth;

	void Awake()
	{
		Instance = this;
	}
}
