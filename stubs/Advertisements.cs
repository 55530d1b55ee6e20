// Stand-in for the mobile ad service, which is not rebuilt: shown videos are counted and logged.
public class Advertisements
{
    public static readonly Advertisements Instance = new();
    public bool rewardVideoReady = true;
    public bool IsRewardVideoAvailable() => rewardVideoReady;
    public int videosShown;
    public void ShowRewardedVideo() => System.Console.WriteLine("Rewarded video shown: " + ++videosShown);
}
