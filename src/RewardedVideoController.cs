/*
 * Plays Unity Ads rewarded videos and pays out coins when one is watched to the end. On Start it
 * initializes the ads SDK once and keeps its object alive across scene loads. Every frame it
 * rebuilds the show options, with HandleShowResult as the callback, and caches whether the zone is
 * ready. ShowRVAd plays a video only when the zone is ready. When the result comes back Finished,
 * coins go to the shared player data, any coin displays found in the scene are refreshed, the data
 * is saved and the callbacks added through SetAction are invoked. Skipped or failed results are
 * only logged.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;

public class RewardedVideoController : MonoBehaviour
{
    /// <summary>
    /// Copy of Advertisement.IsReady for the zone, refreshed each frame in Update, so other scripts
    /// can poll it without calling the SDK.
    /// </summary>
    public bool IsVideoLoaded;

    private bool enableTestMode = false;
    public Action OnVideoFinished;
    private ShowOptions options;
    /// <summary>
    /// Placement id passed to both IsReady and Show, so readiness is always checked for the same
    /// zone that is shown.
    /// </summary>
    private string zoneId = "rewardedVideo";
    private string androidGameId = "YOUR_UNITY_ADS_GAME_ID";
    // Use this for initialization
    void Start()
    {
        InitUnityAds();
        DontDestroyOnLoad(gameObject);
    }


    public void SetAction(Action function)
    {
        // Uses +=, so each call adds another subscriber; registering the same method twice makes
        // it run twice for each finished video.
        OnVideoFinished += function;
    }


    void Update()
    {
        options = new ShowOptions();
        options.resultCallback = HandleShowResult;
        IsVideoLoaded = Advertisement.IsReady(zoneId);
    }
    public bool ShowRVAd()
    {

        if (Advertisement.IsReady(zoneId))
        {
            Advertisement.Show(zoneId, options);
            // True only means the request was handed to the SDK, not that the video finished; the
            // reward arrives later through HandleShowResult.
            return true;
        }
        else
            return false;
    }

    private void InitUnityAds()
    {
        string gameId = androidGameId;

        // The checks run in order, and an empty id, an unsupported platform or an earlier
        // initialization each log a message and skip Initialize.
        if (String.IsNullOrEmpty(gameId))
            CommonMethods.Log("Failed to initialize Unity Ads. Game ID is null or empty.");
        else if (!Advertisement.isSupported)
            CommonMethods.Log("Unable to initialize Unity Ads. Platform not supported.");
        else if (Advertisement.isInitialized)
            CommonMethods.Log("Unity Ads is already initialized.");
        else
        {
            CommonMethods.Log(String.Format("Initialize Unity Ads using Game ID {0} with Test Mode {1}.", gameId,
                enableTestMode ? "enabled" : "disabled"));
            Advertisement.Initialize(gameId, enableTestMode);
        }
    }

    private void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                if (GameConstants.PLAYER_DATA != null)
                { 
					GameConstants.PLAYER_DATA.AddCoins (GameConstants.COINS_PER_VIDEO_AD);
                }

                if (GameObject.FindObjectOfType<InAppUIManager>() && GameConstants.PLAYER_DATA != null)
                {
                    GameObject.FindObjectOfType<InAppUIManager>().setCoinsCount();
                }

                if (GameObject.FindObjectOfType<TroopSelection>() && GameConstants.PLAYER_DATA != null)
                {
                    GameObject.FindObjectOfType<TroopSelection>().setCoinsCountText(GameConstants.PLAYER_DATA.PlayerCoins);
                }

                if (GameObject.FindObjectOfType<UIAppearanceScript>() && GameConstants.PLAYER_DATA != null)
				{GameObject.FindObjectOfType<UIAppearanceScript>().setTotalCoinsText((int)GameConstants.PLAYER_DATA.PlayerCoins);}

                if (GameObject.FindObjectOfType<GameplayUIManager>() != null)
				{GameObject.FindObjectOfType<GameplayUIManager>().OnCongratulationsPanel();}

                // Saving comes after the coin credit and the display refresh, and subscribers are
                // notified last, so they run after the new total is saved.
                CommonMethods.SetPlayerData(GameConstants.PLAYER_DATA);
                OnVideoFinished?.Invoke();
                break;
            case ShowResult.Skipped:
                CommonMethods.Log("Video was skipped.");
                //NO Rewards
                break;
            case ShowResult.Failed:
                CommonMethods.Log("Video failed to show.");
                 //NO Rewards
                break;

        }
    }
    
    
}
