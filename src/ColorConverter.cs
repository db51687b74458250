/*
 * Parses a hex string into an opaque Color32 built from the string's low three bytes.
 */
using System;
using UnityEngine;

public class ColorConverter
{
	public static Color32 ToColor(string color) {
		int argb = Convert.ToInt32(color, 16);
		byte red = (byte)((argb >> 16) & 0xFF);
		byte green = (byte)((argb >> 8) & 0xFF);
		byte blue = (byte)(argb & 0xFF);
		return new Color32(red, green, blue, 255);
	}
}
