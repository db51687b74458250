/*
 * A NumberWithPower variant whose setPowerNumber always shows the exponent, even 0 or 1, and
 * leaves the base label and its position unchanged.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public class NumberWithPowerAO: NumberWithPower {

    public override void setPowerNumber(int number, bool playSound = true) {
        this.powerNumber = number;
        gameObject.transform.Find ("Canvas/Power").GetComponent<Text> ().text = number.ToString();

        this.number = Convert.ToInt32 (Math.Pow (baseNumber, powerNumber));

		if(playSound) {
			PlaySound (0);
		}
    }
}
