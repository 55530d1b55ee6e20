/*
 * Unity component that asks the shared ad service to play a rewarded video.
 */
using UnityEngine;

public class Ads : MonoBehaviour
{
    public void showRewardedVideo()
    {
        Advertisements.Instance.ShowRewardedVideo();
    }
}
