/*
 * Sets the power, then recomputes the inherited number as baseNumber to that power, e.g. base 2
 * and power 3 give 8, so the divisibility check uses this full value.
 */
using UnityEngine;
using UnityEngine.UI;

public class DivisionWithPowerAO : DivisionWithPower
	, IIsMovable
{
	public override void setPowerNumber(int number) 
	{
		powerNumber = number;
		gameObject.transform.Find("Canvas/Power").GetComponent<Text>().text = number.ToString();
		this.number = System.Convert.ToInt32(System.Math.Pow(baseNumber, powerNumber));
	}
}
