/*
 * Handles rewarded videos for coins: a tap that is not a drag raycasts from the UI camera, and
 * hitting freeCashBack or VideoCoin opens the watch panel. WatchAd plays the rewardedVideo
 * placement, and HandleShowResult grants coins and returns to the main panel, or briefly shows a
 * not-available message.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SocialPlatforms.Impl;

public class UnityAds : MonoBehaviour
{
    public string unityGameId;
    public GameObject AdnotText;
    public Camera uiCam;
    public RaycastHit hit;
    public int money;
    public GameObject watchPnl;
    public GameObject mainPnl;
    public GameObject carSelect;
   
    
    public TotalCoins totalCoins;
    void Awake()
    {
        AdmobAds_Custom.instance.RequestInterstitial(false);
    }
    void Start()
    {
        // Resets time scale to 1 so timed and physics behaviour run at normal speed here.
        Time.timeScale = 1;
        AdnotText.SetActive(false);
        watchPnl.SetActive(false);
     
    }

    void Update()
    {
        // Releases that ended a drag are ignored, so only taps reach the raycast.
        if (Input.GetKeyUp (KeyCode.Mouse0) && !MouseDrag.isDrag) {
            MouseUp (Input.mousePosition);
        }
    }
    void MouseUp (Vector3 position)
    {
        Ray ray = uiCam.ScreenPointToRay (position);

        if (Physics.Raycast (ray, out hit, 500f)) {




            // The hit collider's name picks the action; other names do nothing.
            switch (hit.collider.name) {
            case "freeCashBack":
                watchPnl.SetActive(true);
                carSelect.SetActive(false);
                break;



            case "VideoCoin":
                watchPnl.SetActive(true);
                carSelect.SetActive(false);
                break;

            default:
                break;
            }





        }


    }
    public void WatchAd()
    {
        ShowRewardedAd();
        Debug.Log("Ad Functionnnnn Called");
    }
    public void NoAd()
    {
        mainPnl.SetActive(true);
        watchPnl.SetActive(false);
        
    }
    public void ShowRewardedAd()
    {
        // When the placement is not ready nothing is shown and HandleShowResult never runs.
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
    }

    void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                // The reward is the inspector-set money value.
                totalCoins.AddCoins(money);
                // Code to reward the player for watching the ad.
                NoAd();
                break;

            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                break;

            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                AdnotText.SetActive(true);
                StartCoroutine(AdNotAvailable());
                // Re-initializes with unityGameId only if the SDK reports it is not initialized.
                if (!Advertisement.isInitialized)
                {
                    Advertisement.Initialize(unityGameId);
                }

                break;

        }
    }
    IEnumerator AdNotAvailable()
    {
        // A realtime wait still hides the message after two seconds when timeScale is zero.
        yield return new WaitForSecondsRealtime(2f);
        AdnotText.SetActive(false);
    }
    
}
