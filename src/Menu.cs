/*
 * Drives the main menu: Play shows the loading panel and loads the LevelSelection scene after a
 * short real-time delay, other buttons open store pages, rewrite or wipe saved PlayerPrefs data,
 * or run the rewarded-video flow. That flow goes from the confirm panel to either the reward panel
 * or the not-available panel. Start must run before BtnClick_PlayVideo, because it looks up the
 * Ads component on the object tagged AdManager.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Menu : MonoBehaviour
{
    public GameObject Loading;
    public GameObject AdNotAvailable;
    public GameObject CoinsEarned;
    public GameObject Confirm;

    public float LoadingTime = 0.1f;
    Ads mAdsScript;

    // Start is called before the first frame update
    void Start()
    {
        mAdsScript = GameObject.FindGameObjectWithTag("AdManager").GetComponent<Ads>();
        Loading.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void Play()
    {
        Loading.SetActive(true);
        StartCoroutine(LoadLevelSelection());
    }
    IEnumerator LoadLevelSelection()
    {
        // WaitForSecondsRealtime ignores Time.timeScale, so the delay still ends while the game is
        // paused, and the Loading panel stays visible until the scene loads.
        yield return new WaitForSecondsRealtime(LoadingTime);
        SceneManager.LoadScene("LevelSelection");
    }
    public void RateUs()
    {
        Application.OpenURL("market://details?id=YOUR_APP_ID");
    }
    public void MoreApps()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
    }
    public void unlockall()
    {
        // Stores 1 under the keys BUYWEAPON plus 0 through 4, five weapons in all.
        for (int i = 0; i < 5; i++)
        {
            PlayerPrefs.SetInt(Constants.BUYWEAPON + i, 1);
        }
        PlayerPrefs.SetInt(Constants.LEVELIDMAX, 20);
    }
    public void Reset()
    {
        // Removes every saved key, including the weapon, level and MYXP values written here.
        PlayerPrefs.DeleteAll();
    }
    public void Hide()
    {
        AdNotAvailable.SetActive(false);
        CoinsEarned.SetActive(false);
    }

    public void BtnClick_WatchVideo()
    {
        Confirm.SetActive(true);
    }
    public void BtnClick_WatchVideoNo()
    {
        Confirm.SetActive(false);
    }
    public void BtnClick_PlayVideo()
    {
        Confirm.SetActive(false);
        // Adds 500 experience per video shown, e.g. 1200 becomes 1700.
        if (Advertisements.Instance.IsRewardVideoAvailable())
        {
            // If a video is ready but there is no connection, no video plays and neither panel
            // opens.
            if (Application.internetReachability != NetworkReachability.NotReachable)
            {
                mAdsScript.showRewardedVideo();
                CoinsEarned.SetActive(true);
                int Myxp = PlayerPrefs.GetInt(Constants.MYXP, 0);
                Myxp = Myxp + 500;
                PlayerPrefs.SetInt(Constants.MYXP, Myxp);
            }
        }
        else
        {
            AdNotAvailable.SetActive(true);
        }
    }
}
