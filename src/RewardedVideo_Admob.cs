/*
 * Loads and shows a rewarded video from the shared RewardBasedVideoAd instance of the Google
 * Mobile Ads SDK, and reports each ad event in infoText. Start subscribes this object's handlers
 * to the instance, and OnDestroy unsubscribes them. Reward_Video_Load must finish before
 * Reward_Video_Show does anything, and the OnAdLoaded handler shows when that has happened.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class RewardedVideo_Admob : MonoBehaviour
{

	private RewardBasedVideoAd rewardBasedVideoAd;
	public Text infoText;
    /// <summary>
    /// Static, so the handlers are attached only once at a time; OnDestroy detaches them, so when the
    /// scene reloads the new instance's Start attaches its own.
    /// </summary>
    public static bool rewardBasedEventHandlersSet = false;
    /// <summary>
    /// This is the ad unit id sent with each load request, and it is set in the Inspector.
    /// </summary>
    public string rewardedVideoID;
	void Start()
	{
		this.rewardBasedVideoAd = RewardBasedVideoAd.Instance;
			
		if(!rewardBasedEventHandlersSet)
		{
			rewardBasedVideoAd.OnAdRewarded += this.HandleOnAdRewarded;
			rewardBasedVideoAd.OnAdClosed += this.HandleOnAdClosed;
			rewardBasedVideoAd.OnAdFailedToLoad += this.HandleOnAdFailedToLoad;
			rewardBasedVideoAd.OnAdLeavingApplication += this.HandleOnAdLeavingApplication;
			rewardBasedVideoAd.OnAdLoaded += this.HandleOnAdLoaded;
			rewardBasedVideoAd.OnAdOpening += this.HandleOnAdOpening;
			rewardBasedVideoAd.OnAdStarted += this.handleOnAdStarted;
			rewardBasedEventHandlersSet = true;
			infoText.text = "Instance Created";
		}
	}

	void OnDestroy()
	{
		RewardBasedVideoAd ad = RewardBasedVideoAd.Instance;
		// The handlers are removed from the instance that is current now, because the ad object
		// outlives this component. Without this, events would keep calling handlers on a destroyed
		// object.
		ad.OnAdRewarded -= this.HandleOnAdRewarded;
		ad.OnAdClosed -= this.HandleOnAdClosed;
		ad.OnAdFailedToLoad -= this.HandleOnAdFailedToLoad;
		ad.OnAdLeavingApplication -= this.HandleOnAdLeavingApplication;
		ad.OnAdLoaded -= this.HandleOnAdLoaded;
		ad.OnAdOpening -= this.HandleOnAdOpening;
		ad.OnAdStarted -= this.handleOnAdStarted;
		rewardBasedEventHandlersSet = false;
	}

	public void Reward_Video_Load()
	{
		loadRewardVideoAd();
	}
	public void Reward_Video_Show()
	{
		showRewardVideoAd();
	}

	private void loadRewardVideoAd()
	{
		// This sends a fresh, empty AdRequest each time. The result comes back later through
		// HandleOnAdLoaded or HandleOnAdFailedToLoad, not from this call.
		this.rewardBasedVideoAd.LoadAd(new AdRequest.Builder().Build(),rewardedVideoID);
		infoText.text = "Loading...";
	}

	private void showRewardVideoAd()
	{
		// If no ad has loaded yet, Show is skipped with no message, so the player sees nothing
		// happen.
		if(rewardBasedVideoAd.IsLoaded())
		{			
			rewardBasedVideoAd.Show();
		}
	}

	public void HandleOnAdRewarded(object sender, System.EventArgs args)
	{		
		// This is the only place that reacts to a completed reward. Here it just updates the
		// status text.
		infoText.text = "Rewarded";
	}
	public void HandleOnAdLoaded(object sender, System.EventArgs args)
	{
		infoText.text = "Loaded";
	}
	public void HandleOnAdOpening(object sender, System.EventArgs args)
	{
	}
	public void handleOnAdStarted(object sender, System.EventArgs args)
	{
	}
	public void HandleOnAdClosed(object sender, System.EventArgs args)
	{
		infoText.text = "Closed";
	}
	public void HandleOnAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
	{
		infoText.text = "Failed " + args.Message.ToString();
	}
	public void HandleOnAdLeavingApplication(object sender, System.EventArgs args)
	{
	}

	/// <summary>
	/// This loads build index 0, the first scene in the build settings. When this object is
	/// destroyed as a result, OnDestroy detaches its handlers.
	/// </summary>
	public void ResetScene()
	{
		SceneManager.LoadScene(0);
	}
}
