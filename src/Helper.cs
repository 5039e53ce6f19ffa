/*
 * Static helpers for display and conversion: time and dot-grouped number strings, fixed-rate cash,
 * diamond and point conversions, percentages, hex colour packing, random picks that skip given
 * values, and platform checks.
 */
using UnityEngine;
using System;

public class Helper
{
	/// <summary>
	/// 125 seconds gives "2:05"; minutes are not capped at 60.
	/// </summary>
	public static string ToTime(int timeInSeconds)
	{
		int minutes = timeInSeconds / 60;
		int seconds = timeInSeconds % 60;

		return minutes.ToString() + ":" + (seconds >= 10 ? seconds.ToString() : "0" + seconds.ToString());
	}
	


	public static string ToMinutesTime(int timeInSeconds)
	{
		int minutes = timeInSeconds / 60;
		int seconds = timeInSeconds % 60;

		return (minutes > 0 ? minutes.ToString() : "0") + ":" + (seconds > 9 ? seconds.ToString() : "0" + seconds.ToString());
	}

	/// <summary>
	/// 3725 gives "1:02:05"; under an hour it falls back to the m:ss form.
	/// </summary>
	public static string ToHoursTime(int timeInSeconds)
	{
		int hours = timeInSeconds / 3600;

		if (hours == 0) return ToMinutesTime(timeInSeconds);

		timeInSeconds -= hours * 3600;
		int minutes = timeInSeconds / 60;
		int seconds = timeInSeconds % 60;
		
		return hours.ToString() + ":" + (minutes >= 10 ? minutes.ToString() : "0" + minutes.ToString()) + ":" + (seconds >= 10 ? seconds.ToString() : "0" + seconds.ToString());
	}

	public static string ToNumber(int number)
	{
		string result = number.ToString();
		// A dot is inserted every three digits from the right. Start grows by 4 because each
		// insert lengthens the string: 1234567 becomes "1234.567", then "1.234.567".
		for (int start = 3; start < result.Length; result = result.Insert(result.Length - start, "."),  start += 4) {}
		return result;
	}

	public static string ToCash(int cash)
	{
		return ToNumber(cash);
	}
	
	public static string ToDiamonds(int cash)
	{
		return ToNumber(CalculateDiamonds(cash));
	}
	
	public static string ToPoints(int cash)
	{
		return ToNumber(CalculatePoints(cash));
	}

	public static string ToCashDiamonds(int diamonds)
	{
		// Desktop shows the cash equivalent at 100 per diamond; other platforms show the diamond
		// count itself.
		return ToNumber(IsDesktop() ? CalculateCash(diamonds) : diamonds);
	}
	
	public static string ToLevelPoints(int points, int max)
	{
		return "(" + ToNumber(points) + "/" + ToNumber(max) + ")";
	}
	
	public static string ToPercent(int count, int max)
	{
		return CalculatePercent(count, max) + "%";
	}

	/// <summary>
	/// Integer division truncates, so 250 cash is 2 diamonds.
	/// </summary>
	public static int CalculateDiamonds(int cash)
	{
		return cash / 100;
	}

	public static int CalculatePoints(int cash)
	{
		return cash / 50;
	}

	public static int CalculateCash(int diamonds)
	{
		return diamonds * 100;
	}
	
	public static int CalculatePercent(int count, int max)
	{
		// Zero count gives 0 even when max is 0, and count at or above max gives 100 without
		// dividing; 1 of 3 gives 33.
		if (count == 0) return 0;
		if (count >= max) return 100;
		return count * 100 / max;
	}
	
	public static Color ToColor(int hex) 
	{
		// Reads 0xRRGGBB, ignores higher bits and sets alpha to 1.
		float red 		= ((hex >> 16) & 0xFF) / 255.0f;
		float green 	= ((hex >> 8) & 0xFF) / 255.0f;
		float blue 		= (hex & 0xFF) / 255.0f;
		return new Color(red, green, blue, 1f);
	}

	public static int ToHex(Color color) 
	{
		// Packs back to 0xRRGGBB, truncating each channel and dropping alpha.
		return (int)(color.b * 255) + ((int)(color.g * 255) << 8) + ((int)(color.r * 255) << 16);
	}
	
	// Pivot in unit.
	public static Vector2 GetPivot(Sprite sprite)
	{
		// The pivot becomes a 0 to 1 fraction of the sprite's rect size.
		return new Vector2(sprite.pivot.x / sprite.rect.width, sprite.pivot.y / sprite.rect.height);
	}

	public static int RandomAvoid(int items, int item)
	{
		int result = 0;
		// The maximum is exclusive, so results are 0 to items-1; the loop ends only once a value
		// other than item comes up.
		do result = UnityEngine.Random.Range(0, items); while (result == item);
		return result;
	}

	public static int RandomColorAvoid(int[] colors, int color)
	{
		int random = 0;
		// Returns a colour value, not an index, and redraws until it differs from the excluded
		// colour, so the array needs at least one other value.
		do random = UnityEngine.Random.Range(0, colors.Length); while (colors[random] == color);
		return colors[random];
	}
	
	public static int RandomColorAvoid(int[] colors, int color1, int color2)
	{
		int random = 0;
		do random = UnityEngine.Random.Range(0, colors.Length); while (colors[random] == color1 || colors[random] == color2);
		return colors[random];
	}
	
	public static int RandomColorAvoid(int[] colors, int color1, int color2, int color3)
	{
		int random = 0;
		do random = UnityEngine.Random.Range(0, colors.Length); while (colors[random] == color1 || colors[random] == color2 || colors[random] == color3);
		return colors[random];
	}
	
	public static int RandomColorAvoid(int[] colors, int color1, int color2, int color3, int color4)
	{
		int random = 0;
		do random = UnityEngine.Random.Range(0, colors.Length); while (colors[random] == color1 || colors[random] == color2 || colors[random] == color3 || colors[random] == color4);
		return colors[random];
	}
	
	public static void SetRandomSeed()
	{
		// The tick count is cast to int, keeping only its low bits.
		UnityEngine.Random.seed = (int)DateTime.Now.Ticks;
	}
	
	public static bool IsEditor()
	{
		// True only for the Windows and macOS editors.
		return Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor;
	}

	public static bool IsDesktop()
	{
		// Both editors count as desktop, so editor runs take the desktop paths.
		return Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.OSXPlayer || Application.platform ==RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.WindowsEditor;
	}
}
