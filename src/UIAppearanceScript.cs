/*
 * Writes a given int coin count into the total-coins text.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIAppearanceScript : MonoBehaviour {

	public Text TotalCoinsText;

	public void setTotalCoinsText(int coins) {
		TotalCoinsText.text = coins.ToString();
	}
}
