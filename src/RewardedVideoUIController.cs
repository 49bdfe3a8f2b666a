/*
 * Runs the rewarded-video button. On Start it finds the scene's RewardedVideoController and
 * subscribes to it, and every frame it labels the button with the coin reward. A press asks for an
 * ad and shows a one-second "not available" message when none is ready. OnDestroy unsubscribes,
 * because the controller outlives scene loads.
 */
using UnityEngine;
using UnityEngine.UI;

public class RewardedVideoUIController : MonoBehaviour
{

    public Text ShowAdButtonText;

    private int CoinsPerAd = 1000;
    public Text RewardedVideoTitleText;
    private Text CoinsText;
    public RewardedVideoController controller;

    // Use this for initialization
    void Start()
    {
        CoinsPerAd = GameConstants.COINS_PER_VIDEO_AD;
		controller = GameObject.FindObjectOfType<RewardedVideoController>();
		if (controller) {
			controller.SetAction (OnVideoFinishedSuccessfully);
		}
    }

    void Update()
    {
        if (ShowAdButtonText)
        {
            ShowAdButtonText.text = CoinsPerAd + " COINS";
        }
    }

    public void OnShowRewardedAdPressed()
    {
        if (!controller.ShowRVAd())
        {
            ShowMessage();
        }
    }
    void ShowMessage()
    {
        RewardedVideoTitleText.gameObject.SetActive(true);
        RewardedVideoTitleText.text = "VIDEO AD NOT AVAILABLE";
        // HideMessage is looked up by its name as a string, so renaming the method silently stops
        // the message from hiding.
        Invoke("HideMessage", 1f);
    }
    void HideMessage()
    {
        RewardedVideoTitleText.gameObject.SetActive(false);
    }

    public void OnVideoFinishedSuccessfully()
    {

    }

    void OnDestroy()
    {
        if (controller)
            controller.OnVideoFinished -= OnVideoFinishedSuccessfully;
    }
}
