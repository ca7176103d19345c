using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Demo buttons that forward to the PribevoEngine helper, which must exist in the scene under that
/// exact name.
/// </summary>
public class PribevoEngineExample : MonoBehaviour {
	
	public Text videoRewardText;

	private bool									waitingVideoReward;
	
	private PribevoEngine pribevoEngine;
	
	void Awake()
	{
		// Find returns null if the object is missing, and then every later call fails.
		pribevoEngine = GameObject.Find("PribevoEngine").GetComponent<PribevoEngine>();
	}

	void Update()
	{
		// Polled each frame after ShowVideoReward. The result is reported only once, because the
		// flag is cleared.
		if( waitingVideoReward && pribevoEngine.VideoRewardFinished() )
		{
			waitingVideoReward = false;
			
			if( pribevoEngine.VideoRewardCompleted() )
				videoRewardText.text = "VIDEO COMPLETED";
			else
				videoRewardText.text = "VIDEO NOT COMPLETED";
		}
		
		if(Input.GetKeyDown(KeyCode.Escape))
			pribevoEngine.QuitApp();
	}
	
	public void OfferWall()
	{
		pribevoEngine.OfferWall();
	}
	
	public void MoreGames()
	{
		pribevoEngine.MoreGames();
	}
	
	public void FacebookLogin()
	{
		pribevoEngine.FacebookLogin();
	}
	
	public void FacebookInviteFriends()
	{
		pribevoEngine.FacebookInviteFriends();
	}
	
	public void ShareAllMedia()
	{
		pribevoEngine.ShareAllMedia();
	}
	
	public void RateWindow()
	{
		pribevoEngine.RateWindow();
	}
	
	public void RateApp()
	{
		pribevoEngine.RateApp();
	}
	
	/// <summary>
	/// The position code is passed straight through. Its meaning is set by PribevoEngine.
	/// </summary>
	public void ShowBanner( int _bannerPosition )
	{
		pribevoEngine.ShowBanner(_bannerPosition);
	}
	
	public void CancelBanner()
	{
		pribevoEngine.CancelBanner();
	}

	public void ShowInterstitial()
	{
		pribevoEngine.ShowInterstitial();
	}

	public void ShowVideoReward()
	{
		// Set before the call, so a video that finishes immediately is still caught in Update.
		waitingVideoReward = true;
		pribevoEngine.ShowVideoReward();
	}
}
