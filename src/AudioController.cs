using UnityEngine;

public class AudioController : MonoBehaviour
{
	public static AudioController Instance;
	public AudioClip buttonClick;

	void Awake()
	{
		Instance = this;
	}

	// Draws the button and plays the click when it is pressed.
	public static bool ButtonSound(Rect rect, string text)
	{
		bool pressed = GUI.Button(rect, text);
		if (pressed)
		{
			AudioSource.PlayClipAtPoint(Instance.buttonClick, Instance.transform.position);
		}
		return pressed;
	}
}
