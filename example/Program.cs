// The start: does the engine's part and no more, building the menu and a level.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
    static void Main(string[] args)
    {
        var menu = LoadMenu();
        foreach (var arg in args)
        {
            // An argument such as LevelId=3 saves 3 under LevelId, and int.Parse throws if the
            // value is not a number. Any other argument is sent to the menu's components as a
            // method name, including a=b=c, which splits into three parts.
            var pair = arg.Split('=');
            if (pair.Length == 2) PlayerPrefs.SetInt(pair[0], int.Parse(pair[1]));
            else menu.gameObject.SendMessage(arg);
        }
        Console.WriteLine("XP " + PlayerPrefs.GetInt(Constants.MYXP, 0));
        // Arguments are applied first, so LevelId=2 Play loads a level only if Play leaves
        // LevelSelection loaded; a LevelId of 0 or no LevelId skips the level.
        if (SceneManager.loadedScene == "LevelSelection" && PlayerPrefs.GetInt(Constants.LEVELID, 0) > 0) LoadLevel();
    }

    public static Menu LoadMenu()
    {
        // It is created before Start is sent, so a lookup by the AdManager tag can already find
        // it.
        new GameObject("AdManager") { tag = "AdManager" }.AddComponent<Ads>();
        var menu = new GameObject("Menu").AddComponent<Menu>();
        menu.Loading = new GameObject("Loading");
        menu.AdNotAvailable = new GameObject("AdNotAvailable") { activeSelf = false };
        menu.CoinsEarned = new GameObject("CoinsEarned") { activeSelf = false };
        menu.Confirm = new GameObject("Confirm") { activeSelf = false };
        // The stub has no engine loop, so Start is sent by hand, after every field it may read has
        // been set.
        menu.gameObject.SendMessage("Start");
        return menu;
    }

    public static GameObject LoadLevel()
    {
        var player = new GameObject("Player");
        var spawnPoints = new GameObject[3];
        var weapons = new GameObject[3];
        for (int i = 0; i < 3; i++)
        {
            // Spawn point i sits at (10i, 0, i), so Spawn3 is at (20, 0, 2).
            spawnPoints[i] = new GameObject("Spawn" + (i + 1)) { transform = { position = new(10 * i, 0, i) } };
            (weapons[i] = new GameObject("Weapon" + i) { activeSelf = false }).AddComponent<WeaponBehavior>();
        }
        player.AddComponent<PlayerPosition>().playerPos = spawnPoints;
        var select = player.AddComponent<SelectWeapon>();
        select.weapons = weapons;
        select.unarmed = new GameObject("Unarmed");
        select.playeWeaponObject = player;
        var playerWeapons = player.AddComponent<PlayerWeapons>();
        playerWeapons.weaponOrder = weapons;
        player.AddComponent<Rotate>();
        player.SendMessage("Start");
        // A fixed step set before Update makes the turn predictable: rotation times 0.02.
        Time.deltaTime = 0.02f;
        player.SendMessage("Update");
        Console.WriteLine($"Player at {player.transform.position}, weapon {playerWeapons.currentWeapon}, turned {player.transform.eulerAngles}");
        return player;
    }
}
