// Stand-in for the ads and social SDK's PribevoEngine component. It shows no ad and reaches no
// service: each call writes one Debug.Log line naming itself. A video reward finishes at once and
// is not completed unless a test marks it so.
using UnityEngine;

public class PribevoEngine : MonoBehaviour
{
    bool videoRewardFinished, videoRewardCompleted;

    static void Called(string call) { Debug.Log("PribevoEngine." + call); }

    public void OfferWall() { Called("OfferWall"); }
    public void MoreGames() { Called("MoreGames"); }
    public void FacebookLogin() { Called("FacebookLogin"); }
    public void FacebookInviteFriends() { Called("FacebookInviteFriends"); }
    public void ShareAllMedia() { Called("ShareAllMedia"); }
    public void RateWindow() { Called("RateWindow"); }
    public void RateApp() { Called("RateApp"); }
    public void ShowBanner(int bannerPosition) { Called("ShowBanner " + bannerPosition); }
    public void CancelBanner() { Called("CancelBanner"); }
    public void ShowInterstitial() { Called("ShowInterstitial"); }

    public void ShowVideoReward()
    {
        Called("ShowVideoReward");
        videoRewardFinished = true;
    }

    public bool VideoRewardFinished() { return videoRewardFinished; }
    public bool VideoRewardCompleted() { return videoRewardCompleted; }

    /// <summary>For a test only: the video was watched to the end.</summary>
    public void MarkVideoRewardCompleted() { videoRewardCompleted = true; }

    public void QuitApp()
    {
        Called("QuitApp");
        Application.Quit();
    }
}
