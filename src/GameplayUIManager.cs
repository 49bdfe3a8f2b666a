using UnityEngine;

public class GameplayUIManager : MonoBehaviour {

	public GameObject CongratulationsPanel;

	public void OnCongratulationsplanel() {
		CongratulationsPanel.SetActive(true);
	}
}
