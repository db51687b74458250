/*
 * Base class for operation tiles that show a base and exponent and cache base^power in number for
 * subclasses to apply. setPowerNumber picks a label layout by exponent. For 0 or 1, reAlign
 * recenters the base, or stacks it under Canvas/Text when that child exists.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public class OperationWithPower : MonoBehaviour {

	protected int baseNumber = 0;
	protected int powerNumber = 0;
	protected int number = 0;

	public void setBaseNumber(int number){
		this.baseNumber = number;
		gameObject.transform.Find ("Canvas/Base").GetComponent<Text> ().text = number.ToString();
    }

	public virtual void setPowerNumber(int number) {
		this.powerNumber = number;
        switch(number) {
		case 0:
			gameObject.transform.Find ("Canvas/Power").GetComponent<Text> ().text = string.Empty;
			gameObject.transform.Find ("Canvas/Base").GetComponent<Text> ().text = "1";
			reAlign();
			break;
		case 1:
			gameObject.transform.Find ("Canvas/Power").GetComponent<Text> ().text = string.Empty;
			// A zero base keeps whatever base text is already shown.
			if(baseNumber != 0) {
				gameObject.transform.Find ("Canvas/Base").GetComponent<Text> ().text = baseNumber.ToString();
			}
			reAlign();
			break;
        default:
			gameObject.transform.Find ("Canvas/Power").GetComponent<Text> ().text = number.ToString();
			if(baseNumber != 0) {
				gameObject.transform.Find ("Canvas/Base").GetComponent<Text> ().text = baseNumber.ToString();
			}
			break;
		}

		// Example: base 3 and power 2 give 9. Power 0 gives 1 for any base, which matches the
		// label set above.
		this.number = Convert.ToInt32 (Math.Pow (baseNumber, powerNumber));
    }

	private void reAlign() {
		if (gameObject.transform.Find ("Canvas/Text") != null) {
			gameObject.transform.Find("Canvas/Text").localPosition = new Vector3 (0,23,0);
			gameObject.transform.Find("Canvas/Base").localPosition = new Vector3 (0,-21,0);
		} else {
			gameObject.transform.Find ("Canvas/Base").localPosition = new Vector3 (0, 0, 0);
		}
	}
}
