/*
 * Writes a given long coin count into its text.
 */
using UnityEngine;
using UnityEngine.UI;

public class TroopSelection : MonoBehaviour {

	public Text CoinsText;

	public void setCoinsCountText(long coins) {
		CoinsText.text = coins.ToString();
	}
}
