/*
 * Keeps which menu screen is shown, starting at the main menu, through a shared instance.
 */
using UnityEngine;

public class SelectModeSceneController : MonoBehaviour
{
	public enum UIType { MainMenu, LocationMenu, OptionsMenu, StatsMenu }

	public static SelectModeSceneController Instance;
	public UIType uiType = UIType.MainMenu;

	void Awake()
	{
		Instance = this;
	}

	public void SetUiType(UIType type)
	{
		uiType = type;
	}
}
