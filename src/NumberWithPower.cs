/*
 * A Number shown as a base and exponent in Canvas/Base and Canvas/Power, which caches base^power
 * in number. setPowerNumber redraws the layout: exponent 0 shows 1, exponent 1 shows only the
 * base, and higher exponents show both with the base moved to xPos, yPos. Its GetNumber hides
 * Number.GetNumber rather than overriding it, so callers holding a Number reference still parse
 * Canvas/Text.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public class NumberWithPower: Number {

    public int baseNumber;

    public int powerNumber;

    protected int number;

    public float xPos;
    public float yPos;

	/// <summary>
	/// Only the label changes here; number is not recomputed until setPowerNumber runs, so set the
	/// base first.
	/// </summary>
	public void setBaseNumber(int number){
        this.baseNumber = number;
		gameObject.transform.Find ("Canvas/Base").GetComponent<Text> ().text = number.ToString();
    }

	public int GetNumber() {
		return number;
	}

	public virtual void setPowerNumber(int number, bool playSound=true) {
        this.powerNumber = number;
        switch(number) {
		case 0:
			gameObject.transform.Find ("Canvas/Power").GetComponent<Text> ().text = string.Empty;
			gameObject.transform.Find ("Canvas/Base").GetComponent<Text> ().text = "1";
            // Exponents 0 and 1 show no superscript, so the base is moved to a fixed spot.
            gameObject.transform.Find ("Canvas/Base").localPosition = new Vector3(-35.2f, 0, 0);
			break;
		case 1:
			gameObject.transform.Find ("Canvas/Power").GetComponent<Text> ().text = string.Empty;
			gameObject.transform.Find ("Canvas/Base").GetComponent<Text> ().text = baseNumber.ToString();
            gameObject.transform.Find ("Canvas/Base").localPosition = new Vector3(-35.2f, 0, 0);
            break;
        default:
			gameObject.transform.Find ("Canvas/Power").GetComponent<Text> ().text = number.ToString();
			gameObject.transform.Find ("Canvas/Base").GetComponent<Text> ().text = baseNumber.ToString();
            gameObject.transform.Find ("Canvas/Base").localPosition = new Vector3(xPos,yPos, 0);
            break;
        }

		// Example: base 2 and power 5 give 32. Convert.ToInt32 rounds the double and throws if the
		// result is outside int range.
		this.number = Convert.ToInt32 (Math.Pow (baseNumber, powerNumber));

		if(playSound) {
			PlaySound (0);
		}
    }

    public int getBaseNumber() {
        return baseNumber;
    }

    public int getPowerNumber() {
        return powerNumber;
    }

	// Update is called once per frame
	void Update () {
		
	}
}
