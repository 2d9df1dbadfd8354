using UnityEngine;

public class PersonController : MonoBehaviour
{
	public static PersonController Instance;
	public float ForwardMovingSpeed;
	// The power-up the runner holds, set when it picks one up.
	public PowerUp.PowerUpType? powerUp;

	public static Vector3 PlayerPosition
	{
		get { return Instance.transform.position; }
	}

	void Awake()
	{
		Instance = this;
	}

	public bool IsPowerUp(PowerUp.PowerUpType type)
	{
		return powerUp == type;
	}
}
