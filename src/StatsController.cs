using UnityEngine;

public class StatsController : MonoBehaviour
{
	public static StatsController Instance;

	// Only a store purchase may set this, and there is no store in this build.
	public bool IsGameUpgradedToProVersion { get; private set; }

	void Awake()
	{
		Instance = this;
	}
}
