/*
 * Draws the main menu with immediate-mode GUI on every OnGUI pass. While no level is loading, it
 * shows a vertical column of buttons; otherwise it shows a centred loading label. Three buttons
 * switch the shared SelectModeSceneController to another UI type through
 * AudioController.ButtonSound, and two open store pages in the browser. Escape quits the
 * application.
 */
using UnityEngine;

public class MainMenuController : MonoBehaviour 
{
	public GUISkin menuSkin;
	/// <summary>
	/// All button rects go through Tools.ScaledRect, and the width and height are rounded to whole
	/// numbers before the call.
	/// </summary>
	public Vector2 buttonsSize;
	public Vector2 buttonsPos;
	public float buttonsPaddingY;
	private int removead;	

	public Texture2D presentsTexture;
	public float presentsTextureWidth;
	
	#region MonoBehaviour Functions
	
	void OnGUI()
	{
		GUI.skin = menuSkin;

		// OnGUI can run several times per frame, and GetKeyDown stays true for that whole frame,
		// so Quit may be requested more than once.
		if (Input.GetKeyDown(KeyCode.Escape)) 
		{
			Application.Quit();
		}

		if (!Application.isLoadingLevel)
		{
			//draw menu buttons
			float yy = -70;

			// yy starts at -70 and grows by buttonsPaddingY after each button. With a padding of
			// 60, the five buttons sit at buttonsPos.y -70, -10, 50, 110 and 170 before scaling.
			if (AudioController.ButtonSound(Tools.ScaledRect(buttonsPos.x, buttonsPos.y + yy, 
			                                                 Mathf.RoundToInt(buttonsSize.x), Mathf.RoundToInt(buttonsSize.y),
			                                                 true, false), "Play"))
			{
				SelectModeSceneController.Instance.SetUiType(SelectModeSceneController.UIType.LocationMenu);
			}
			yy += buttonsPaddingY;

			if (AudioController.ButtonSound(Tools.ScaledRect(buttonsPos.x, buttonsPos.y + yy, 
			                                                 Mathf.RoundToInt(buttonsSize.x), Mathf.RoundToInt(buttonsSize.y),
			                                                 true, false), "Options"))
			{
				SelectModeSceneController.Instance.SetUiType(SelectModeSceneController.UIType.OptionsMenu);
			}
			yy += buttonsPaddingY;

			if (AudioController.ButtonSound(Tools.ScaledRect(buttonsPos.x, buttonsPos.y + yy, 
			                                                 Mathf.RoundToInt(buttonsSize.x), Mathf.RoundToInt(buttonsSize.y),
			                                                 true, false), "Stats"))
			{
				SelectModeSceneController.Instance.SetUiType(SelectModeSceneController.UIType.StatsMenu);
			}
			yy += buttonsPaddingY;
			// This button and the next call GUI.Button directly instead of
			// AudioController.ButtonSound.
			if (GUI.Button(Tools.ScaledRect(buttonsPos.x, buttonsPos.y + yy, 
			                                Mathf.RoundToInt(buttonsSize.x), Mathf.RoundToInt(buttonsSize.y),
			                                true, false), "More Games"))
			{
				Application.OpenURL("https://itunes.apple.com/us/app/example-game/id0000000000?ls=1&mt=8");
			}

			yy += buttonsPaddingY;
			if (GUI.Button(Tools.ScaledRect(buttonsPos.x, buttonsPos.y + yy, 
			                                Mathf.RoundToInt(buttonsSize.x), Mathf.RoundToInt(buttonsSize.y),
			                                true, false), "More Games"))
			{
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.bubblegame");
				
				if(Application.platform == RuntimePlatform.IPhonePlayer)
				{
				}
			}


		}
		else
		{
			// A new style is built on each call, so the label ignores menuSkin. GUI.color tints it
			// green over the white text colour.
			GUIStyle style = new GUIStyle();
			style.alignment = TextAnchor.MiddleCenter;
			
			GUI.color = Color.green;
			style.normal.textColor = Color.white;
			
			GUI.Label(Tools.ScaledRect(0, 0, 200, 50, true, true), "Loading...", style);
		}
	}
	
	/// <summary>
	/// Static, so the flag keeps its value across scene reloads and new instances of this
	/// component.
	/// </summary>
	private static bool isInitialized = false;
	void Start() 
	{
		if (!StatsController.Instance.IsGameUpgradedToProVersion)
		{
		}

		if (!isInitialized)
		{
			isInitialized = true;
		}
	}
	
	void OnEnable() 
	{
	}
	
	void OnDisable() 
	{
	}
	
	void Update()
	{
	}
		
	#endregion
}
