using UnityEngine;

public static class Tools
{
	// The layout is made for a screen 480 high. On a centred axis the offset counts from the
	// screen's middle, else from the left or top edge.
	public static Rect ScaledRect(float x, float y, int width, int height, bool centerX, bool centerY)
	{
		float scale = Screen.height / 480f;
		float w = width * scale, h = height * scale;
		return new Rect((centerX ? (Screen.width - w) / 2 : 0) + x * scale, (centerY ? (Screen.height - h) / 2 : 0) + y * scale, w, h);
	}
}
