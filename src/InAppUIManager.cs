/*
 * Copies the shared player data's coin count into its text.
 */
using UnityEngine;
using UnityEngine.UI;

public class InAppUIManager : MonoBehaviour {

	public Text CoinsText;

	public void setCoinsCount() {
		CoinsText.text = GameConstants.PLAYER_DATA.PlayerCoins.ToString();
	}
}
