/*
 * Shows the congratulations panel by activating its object.
 */
using UnityEngine;

public class GameplayUIManager : MonoBehaviour {

	public GameObject CongratulationsPanel;

	public void OnCongratulationsPanel() {
		CongratulationsPanel.SetActive(true);
	}
}
