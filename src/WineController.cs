/*
 * Each frame, while the player holds the GoldenStaff power-up, draws this object toward the player
 * if close enough.
 */
using UnityEngine;

public class WineController : MonoBehaviour {

	// Use this for initialization
	void Start ()
	{
	
	}
	private Vector3 ToPlayerDirection
	{
		get{ return PersonController.PlayerPosition - this.transform.position; }
	}
	private float ToPlayerDistance
	{
		get{ return Vector3.Distance (PersonController.PlayerPosition, this.transform.position); }
	}
	// Update is called once per frame
	void Update ()
	{
		if (PersonController.Instance.IsPowerUp (PowerUp.PowerUpType.GoldenStaff)) {
			Magnet ();
		}
	}

	void Magnet()
	{
		// Objects farther than one road width stay put.
		if (ToPlayerDistance > TerrainController.Instance.roadWidth) {
			return;
		}
		// Moves at 1.5 times the player's forward speed, scaled by frame time.
		this.transform.position += (ToPlayerDirection.normalized * Time.deltaTime * PersonController.Instance.ForwardMovingSpeed * 1.5f);
	}
}
