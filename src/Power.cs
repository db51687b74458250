/*
 * A tile showing a base and exponent that the number may always move onto. Its trigger handler is
 * empty, so it never changes the number or destroys itself, and setRepeat only swaps its sprite.
 */
using UnityEngine;
using UnityEngine.UI;

public class Power : MonoBehaviour, IIsMovable {

    private int baseNumber;
    private int powerNumber;

	private bool repeat;

	public void setBaseNumber(int number){
        this.baseNumber = number;
		gameObject.transform.Find ("Canvas/Base").GetComponent<Text> ().text = number.ToString();
    }

    public void setPowerNumber(int number) {
        this.powerNumber = number;
        gameObject.transform.Find ("Canvas/Power").GetComponent<Text> ().text = number.ToString();
    }

	public void setRepeat(bool repeat, Sprite repeatTile) {
		this.repeat = repeat;
		if (this.repeat) {
			this.GetComponent<SpriteRenderer> ().sprite = repeatTile;
		}
	}

    void OnTriggerEnter2D(Collider2D numberObject) {
    }

	public bool isMovementAllowed ()
	{
		return true;
	}
}
