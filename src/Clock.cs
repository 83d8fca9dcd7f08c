using System;
using System.Globalization;
using UnityEngine;

public static class Clock {
	// The first day is kept in "firstday", written the first time it is asked for.
	public static int GetDaysPassed () {
		if (PlayerPrefs.GetString("firstday") == "") {
			PlayerPrefs.SetString("firstday", DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
		}
		DateTime first = DateTime.ParseExact(PlayerPrefs.GetString("firstday"), "yyyy-MM-dd", CultureInfo.InvariantCulture);
		return (DateTime.Today - first).Days;
	}
}
