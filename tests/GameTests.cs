/*
 * Builds the menu or a level through Program's helpers, then checks shown popups, saved settings
 * and the ad stub's counter. PlayerPrefs, the object list and the ad stub are static and shared
 * across tests. For that reason the video test clears saved settings first and restores ad
 * readiness after its unready attempt.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests
{
    [Fact]
    public void PlayShowsLoadingThenLoadsLevels()
    {
        var menu = Program.LoadMenu();
        menu.Play();
        Assert.True(menu.Loading.activeSelf);
        Assert.Equal("LevelSelection", SceneManager.loadedScene);
    }

    [Fact]
    public void RateUsAndMoreAppsOpenStorePages()
    {
        var menu = Program.LoadMenu();
        menu.RateUs();
        Assert.StartsWith("market://", Application.lastURL);
        menu.MoreApps();
        Assert.Contains("play.google.com", Application.lastURL);
    }

    [Fact]
    public void UnlockAllThenResetClearsIt()
    {
        var menu = Program.LoadMenu();
        menu.unlockall();
        for (int i = 0; i < 5; i++) Assert.Equal(1, PlayerPrefs.GetInt(Constants.BUYWEAPON + i, 0));
        Assert.Equal(20, PlayerPrefs.GetInt(Constants.LEVELIDMAX, 0));
        menu.Reset();
        // After Reset both keys are 0 or absent, so the sum is 0.
        Assert.Equal(0, PlayerPrefs.GetInt(Constants.BUYWEAPON + 4, 0) + PlayerPrefs.GetInt(Constants.LEVELIDMAX, 0));
    }

    [Fact]
    public void PlayVideoRewardsOnlyWhenReady()
    {
        var menu = Program.LoadMenu();
        PlayerPrefs.DeleteAll();
        menu.BtnClick_WatchVideo();
        Assert.True(menu.Confirm.activeSelf);
        menu.BtnClick_PlayVideo();
        Assert.False(menu.Confirm.activeSelf);
        Assert.True(menu.CoinsEarned.activeSelf);
        Assert.Equal(1, Advertisements.Instance.videosShown);
        Advertisements.Instance.rewardVideoReady = false;
        menu.BtnClick_PlayVideo();
        Advertisements.Instance.rewardVideoReady = true;
        Assert.True(menu.AdNotAvailable.activeSelf);
        // The third attempt runs offline; after the ready, unready and offline attempts, the saved
        // XP totals 500.
        Application.internetReachability = NetworkReachability.NotReachable;
        menu.BtnClick_PlayVideo();
        Assert.Equal(500, PlayerPrefs.GetInt(Constants.MYXP, 0));
        menu.Hide();
        Assert.False(menu.AdNotAvailable.activeSelf || menu.CoinsEarned.activeSelf);
    }

    [Fact]
    public void LevelSpawnsArmsAndTurnsThePlayer()
    {
        // These are set before LoadLevel, whose Start and Update run at once: LevelId 3 puts the
        // player on Spawn3 at (20, 0, 2), and WeaponId 1 selects index 1.
        PlayerPrefs.SetInt(Constants.LEVELID, 3);
        PlayerPrefs.SetInt(Constants.WEAPONID, 1);
        var player = Program.LoadLevel();
        Assert.Equal(new Vector3(20, 0, 2), player.transform.position);
        Assert.Equal(1, player.GetComponent<PlayerWeapons>().currentWeapon);
        var rotate = player.GetComponent<Rotate>();
        Assert.Equal(rotate.rotation * Time.deltaTime, player.transform.eulerAngles.y);
        // Turning clockwise, the next 0.02 s step turns back by the same amount and returns y to
        // 0.
        rotate.isClock = true;
        player.SendMessage("Update");
        Assert.Equal(0, player.transform.eulerAngles.y);
    }
}
