/*
 * Turns a duration into hh:mm:ss with each field zero-padded to at least two digits. Hours do not
 * wrap at 24, so 90000 seconds prints 25:00:00.
 */
using System;

public static class TimeFormatExtensions
{
	public static string FormatTimeFromSeconds(this long timeInSeconds)
	{
		if (timeInSeconds < 60)
		{
			// Negative values land in this branch; for example, -5 prints 00:00:-05.
			return "00:00:" + timeInSeconds.ToString("00");
		}

		if (timeInSeconds >= 60 && timeInSeconds < 3600)
		{
			return "00:" + (timeInSeconds / 60).ToString("00") + ":" + (timeInSeconds % 60).ToString("00");
		}

		// Example: 3725 seconds gives 01:02:05.
		return (timeInSeconds / 3600).ToString("00") + ":" + ((timeInSeconds / 60) % 60).ToString("00") + ":" + (timeInSeconds % 60).ToString("00");
	}

	public static string FormatTimeFromMilliseconds(this double timeInMilliseconds)
	{
		// Milliseconds are floored to whole seconds first, so 59999 ms still shows 00:00:59.
		var seconds = Math.Floor(timeInMilliseconds / 1000);

		if (seconds < 60)
		{
			return "00:00:" + seconds.ToString("00");
		}

		if (seconds >= 60 && seconds < 3600)
		{
			return "00:" + Math.Floor(seconds / 60).ToString("00") + ":" + (seconds % 60).ToString("00");
		}

		return Math.Floor(seconds / 3600).ToString("00") + ":" + (Math.Floor(seconds / 60) % 60).ToString("00") + ":" + (seconds % 60).ToString("00");
	}

	public static string FormatTimeFromMilliseconds(this long timeInMilliseconds)
	{
		// Integer division truncates to whole seconds, matching the floor in the double overload
		// for non-negative input.
		var seconds = timeInMilliseconds / 1000;

		if (seconds < 60)
		{
			return "00:00:" + seconds.ToString("00");
		}

		if (seconds >= 60 && seconds < 3600)
		{
			return "00:" + (seconds / 60).ToString("00") + ":" + (seconds % 60).ToString("00");
		}

		return (seconds / 3600).ToString("00") + ":" + ((seconds / 60) % 60).ToString("00") + ":" + (seconds % 60).ToString("00");
	}
}
