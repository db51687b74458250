/*
 * Instantiates a level by reflection from an area and a number, for example "Arithmetic" and 3
 * giving Arithmetic.Level3.
 */
using UnityEngine;

public class LevelFactory {

	public static Level GetLevel(string area, int levelNumber) {
		string type = area + ".Level" + levelNumber;

		// The type must have a parameterless constructor. If no type has the joined name, GetType
		// returns null and CreateInstance throws.
		return (Level)System.Activator.CreateInstance(System.Type.GetType(type));
	}
}
