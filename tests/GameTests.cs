/*
 * Drives the game through its button handler names with xUnit and checks the shared g_root values,
 * saved prefs, the loaded scene, which UI objects show and where they sit. Each test builds a Host
 * at a screen size and then sends handler names one by one to the current scene. Sound and link
 * output is read back from the console, since the audio stub prints a clip's name rather than
 * playing it. Tests set or overwrite every g_root value they check, because that state carries
 * over from earlier tests.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

//g_root の状態は static：テストは一つずつ
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    StringWriter output = new StringWriter();    //効果音とURL

    /// <summary>
    /// xUnit makes a new instance of the class for each test, so every test points the console at
    /// its own writer and its output asserts see only that test's lines.
    /// </summary>
    public GameTests()
    {
        Console.SetOut(output);
    }

    //タイトルを開いてボタンを順に押す
    static Host Play(string buttons, int width = 1080, int height = 2160)
    {
        Host host = new Host(width, height);
        Press(host, buttons);
        return host;
    }

    /// <summary>
    /// Split(' ') turns "MoveRight MoveRight" into two sends, so a name sent twice acts twice.
    /// </summary>
    static void Press(Host host, string buttons)
    {
        foreach (string button in buttons.Split(' '))
        {
            // SendMessage goes to whatever scene the host holds at that moment, so a name that
            // loads a scene changes where later names in the same string go.
            host.scene.SendMessage(button);
        }
    }

    /// <summary>
    /// Tests read this again after SceneManager.LoadScene, so the asserts look at the component of
    /// the scene that the load produced.
    /// </summary>
    static game_main Game(Host host)
    {
        return host.scene.GetComponent<game_main>();
    }

    /// <summary>
    /// The item window's x position is how the tests tell which item view is showing, e.g. 0 after
    /// ContinueGame and 9000 after CloseChoise.
    /// </summary>
    static float X(GameObject obj)
    {
        return obj.transform.localPosition.x;
    }

    [Fact]
    public void NewGameResetsEverythingAndLoadsTheLayoutForTheScreen()
    {
        // Every value starts away from its new-game value, so the assert can only pass if
        // PushStartBt resets it.
        g_root.item_a = 1; g_root.map_b = 25; g_root.move_r = 30; g_root.shelf = 1; g_root.hand = 3; g_root.se_off = 1; g_root.save_off = 2;
        Host host = Play("PushStartBt");
        Assert.Equal("Game_01", host.sceneName);
        // A new game does not zero everything: map_b goes to 24 and the view ichi starts at 13.
        Assert.Equal((0, 24, 0, 0, 0, 0, 13), (g_root.item_a, g_root.map_b, g_root.move_r, g_root.shelf, g_root.hand, g_root.se_off, g_root.ichi));
        Assert.Contains("♪ sound01", output.ToString());
        // The same start on a landscape 2160x1080 screen picks Game_02 where portrait picked
        // Game_01.
        Assert.Equal("Game_02", Play("PushStartBt", 2160, 1080).sceneName);
    }

    [Fact]
    public void ContinueRestoresTheSavedViewAndItems()
    {
        // This run saves at view 7 with item L and sound off.
        Play("PushStartBt aa_Opening aa_005_a aa_006_a seButton SaveGame");
        // This run changes the view and items without saving, so the asserts can tell loaded
        // values from leftover ones.
        Play("PushStartBt aa_Opening aa_002_a aa_008_a");
        Host host = Play("LoadGame", 2160, 1080);
        Assert.Equal("Game_02", host.sceneName);
        Assert.Equal((7, 1, 0, 1), (g_root.ichi, g_root.item_l, g_root.item_c, g_root.se_off));
        Assert.True(Game(host).ItemICon_L.activeSelf);
        Assert.False(Game(host).ItemICon_C.activeSelf);
    }

    [Fact]
    public void CloseGameQuitsFromBothScenes()
    {
        Assert.True(Play("CloseGame").quit);
        Assert.True(Play("PushStartBt CloseGame").quit);
    }

    [Fact]
    public void TheSceneOpensOnTheCurrentViewAndItemsAndHidesTheLocksOnceMIsFound()
    {
        Host host = Play("PushStartBt");
        game_main main = Game(host);
        Assert.Equal(new Vector3(-3000f, 1500f, 0f), main.AllMap.transform.localPosition);
        Assert.False(main.BtLeft.activeSelf || main.BtRight.activeSelf || main.BtDown.activeSelf || main.ItemICon_L.activeSelf);
        Assert.True(main.Key_34.activeSelf);
        Assert.Equal((1f, "♪-ON", 0), (AudioListener.volume, main.SeText.GetComponent<Text>().text, g_root.save_off));

        // A hand-set state stands in for play: view 45, item L held, item M at 2, sound off, then
        // the same scene is loaded again so its start-up code reads these values.
        g_root.ichi = 45; g_root.item_l = 1; g_root.item_m = 2; g_root.se_off = 1;
        SceneManager.LoadScene("Game_01");
        main = Game(host);
        Assert.Equal(new Vector3(-5000f, 6000f, 0f), main.AllMap.transform.localPosition);
        Assert.True(main.BtDown.activeSelf && main.ItemICon_L.activeSelf);
        // item_m at 2 hides both the M icon and the lock objects 34, 35 and 39, while item_l at 1
        // shows its icon.
        Assert.False(main.BtLeft.activeSelf || main.ItemICon_M.activeSelf || main.Key_34.activeSelf || main.Key_35.activeSelf || main.Key_39.activeSelf);
        Assert.Equal((0f, "♪-OFF"), (AudioListener.volume, main.SeText.GetComponent<Text>().text));
    }

    [Fact]
    public void MovesFollowTheMapLinksThatPuzzlesChange()
    {
        Host host = Play("PushStartBt aa_Opening MoveRight MoveRight");
        Assert.Equal(34, g_root.ichi);
        // Using item B on panel 31 changes the map links, so moving right from view 23 now leads
        // to 35.
        Press(host, "MoveLeft aa_023_d Icon_B aa_031_a MoveDown");
        Assert.Equal(23, g_root.ichi);
        Press(host, "MoveRight");
        Assert.Equal(35, g_root.ichi);
        Assert.Equal(new Vector3(-5000f, 4500f, 0f), Game(host).AllMap.transform.localPosition);
        Assert.True(Game(host).BtLeft.activeSelf && Game(host).BtRight.activeSelf);
        Assert.False(Game(host).BtDown.activeSelf);
    }

    [Fact]
    public void PanelsChooseTheirViewByWhatIsFound()
    {
        Host host = Play("PushStartBt aa_Opening aa_002_a");
        Assert.Equal(8, g_root.ichi);
        // The same aa_002_a panel leads to 8 first and to 9 once panel 8 has been used; aa_002_b
        // leads to 10 before item M is used on panels 10 and 11, and to 12 after.
        Press(host, "aa_008_a MoveDown aa_002_a");
        Assert.Equal(9, g_root.ichi);
        Press(host, "MoveDown aa_002_b");
        Assert.Equal(10, g_root.ichi);
        Press(host, "Icon_M aa_010_a aa_011_a MoveDown aa_002_b");
        Assert.Equal(12, g_root.ichi);
    }

    [Fact]
    public void PanelsGiveTheirItemAndTheShelfGivesItBack()
    {
        Host host = Play("PushStartBt aa_Opening aa_005_a aa_006_a");
        Assert.Equal((7, 1), (g_root.ichi, g_root.item_l));
        Assert.True(Game(host).ItemICon_L.activeSelf);
        Assert.Equal(14000f, X(Game(host).ItemUpWindow));
        // With item A in hand, panel 26 lets view 29's shelf give A, setting item_a, map_a and
        // map_c and playing sound02.
        Press(host, "aa_029_a Icon_A aa_026_a aa_029_a");
        Assert.Equal((26, 1, 1, 26), (g_root.ichi, g_root.item_a, g_root.map_a, g_root.map_c));
        Assert.True(Game(host).ItemICon_A.activeSelf);
        Assert.Contains("♪ sound02", output.ToString());
    }

    [Fact]
    public void IconsSelectTheItemAndDisplayItemShowsIt()
    {
        // With nothing selected, DisplayItem puts the window at 0; once Icon_C sets hand to 3, the
        // frame moves to (-124, -312) and the window moves to 3000.
        Host host = Play("PushStartBt aa_Opening DisplayItem");
        Assert.Equal(0f, X(Game(host).ItemUpWindow));
        Press(host, "Icon_C DisplayItem");
        Assert.Equal(3, g_root.hand);
        Assert.True(Game(host).ItemICon_Waku.activeSelf);
        Assert.Equal(new Vector3(-124f, -312f, 0f), Game(host).ItemICon_Waku.transform.localPosition);
        Assert.Equal(3000f, X(Game(host).ItemUpWindow));
    }

    [Fact]
    public void AnItemWorksOnlyWhenItIsInHand()
    {
        // Panel 24 with A in hand changes nothing; with F in hand it moves to 25, sets item_f to
        // 2, gives G, clears hand and hides both the F icon and the frame.
        Host host = Play("PushStartBt aa_Opening MoveRight aa_023_a Icon_A aa_024_a");
        Assert.Equal((24, 0, 24), (g_root.ichi, g_root.item_f, g_root.map_b));
        Assert.True(Game(host).ItemICon_Waku.activeSelf);
        Press(host, "Icon_F aa_024_a");
        Assert.Equal((25, 2, 1, 0, 25, 47), (g_root.ichi, g_root.item_f, g_root.item_g, g_root.hand, g_root.map_b, g_root.map_f));
        Assert.False(Game(host).ItemICon_F.activeSelf || Game(host).ItemICon_Waku.activeSelf);
        Assert.True(Game(host).ItemICon_G.activeSelf);
    }

    [Fact]
    public void TheItemWindowClosesTurnsTheShardAndOpensTheMatchboxOnceTheCandlestickIsFound()
    {
        Host host = Play("PushStartBt aa_Opening CloseChoise");
        game_main main = Game(host);
        Assert.Equal(9000f, X(main.ItemUpWindow));
        Press(host, "ContinueGame");
        Assert.Equal(0f, X(main.ItemUpWindow));
        Press(host, "item_G_Reverse");
        Assert.Equal((2, 1, 11, 13000f), (g_root.item_g, g_root.item_k, g_root.hand, X(main.ItemUpWindow)));
        Assert.True(main.ItemICon_K.activeSelf);
        Press(host, "itemUPback item_h_Open_Matchs_box");
        Assert.Equal(16000f, X(main.ItemUpWindow));
        // The matchbox shows at 16000 until the steps on panels 4, 20 and 21 are done, then at
        // 17000.
        Press(host, "aa_004_a aa_020_a aa_021_a item_h_Open_Matchs_box");
        Assert.Equal(17000f, X(main.ItemUpWindow));
        Press(host, "item_h_Clse_Matchs_box");
        Assert.Equal(8000f, X(main.ItemUpWindow));
    }

    [Fact]
    public void TheSoundButtonTurnsSoundOffAndOn()
    {
        Host host = Play("PushStartBt aa_Opening seButton");
        Press(host, "aa_002_a");
        // With volume at 0 the audio stub prints nothing, so the panel's sound06 never reaches the
        // output.
        Assert.DoesNotContain("sound06", output.ToString());
        Assert.Equal((1, 0f, "♪-OFF"), (g_root.se_off, AudioListener.volume, Game(host).SeText.GetComponent<Text>().text));
        Press(host, "seButton");
        Assert.Equal((0, 1f, "♪-ON"), (g_root.se_off, AudioListener.volume, Game(host).SeText.GetComponent<Text>().text));
    }

    [Fact]
    public void SaveGameWritesEveryValueButNotAfterTheEnding()
    {
        Host host = Play("PushStartBt aa_Opening aa_005_a aa_006_a SaveGame");
        // SaveGame stores each value under a CHO_f_ prefixed key and moves the window to 10000.
        Assert.Equal((7, 1), (PlayerPrefs.GetInt("CHO_f_ichi"), PlayerPrefs.GetInt("CHO_f_item_l")));
        Assert.Equal(10000f, X(Game(host).ItemUpWindow));
        // aa_063_a is the last step of the full playthrough; a save after it leaves the stored
        // view at 7 and the window at 0.
        Press(host, "itemUPback aa_063_a SaveGame");
        Assert.Equal(7, PlayerPrefs.GetInt("CHO_f_ichi"));
        Assert.Equal(0f, X(Game(host).ItemUpWindow));
    }

    [Fact]
    public void TheWholeGamePlaysToTheEnding()
    {
        // Each name is a step of the whole puzzle chain in order, ending on aa_063_a.
        Host host = Play("PushStartBt aa_Opening aa_005_a aa_006_a itemUPback MoveDown aa_002_c aa_014_a itemUPback MoveDown "
            + "aa_002_d aa_016_a itemUPback MoveDown aa_004_a aa_020_a aa_021_a itemUPback MoveDown MoveRight "
            + "MoveRight aa_034_b aa_044_a itemUPback MoveDown aa_034_a aa_041_a aa_042_a itemUPback MoveDown "
            + "MoveLeft aa_023_d Icon_B aa_031_a MoveDown MoveRight aa_035_a Icon_L aa_051_a aa_037_a itemUPback "
            + "MoveDown MoveLeft aa_023_a MoveRight aa_029_a MoveLeft Icon_F aa_024_a itemUPback Icon_G DisplayItem "
            + "item_G_Reverse itemUPback MoveDown MoveRight MoveRight aa_047_a Icon_I aa_049_a MoveDown aa_048_a "
            + "aa_052_a Icon_J aa_053_a aa_052_a aa_054_a aa_056_a Icon_E aa_060_a Icon_K aa_057_a Icon_A aa_058_a "
            + "MoveDown aa_055_b aa_061_a Icon_E aa_062_a aa_063_a");
        // The end leaves view 64 and save_off 2, shows the ending count and plays sound07.
        Assert.Equal((64, 2), (g_root.ichi, g_root.save_off));
        Assert.True(Game(host).Ending_Count.activeSelf);
        Assert.Contains("♪ sound07", output.ToString());
    }

    [Fact]
    public void TheLinksOpenTheirPages()
    {
        // Each link button writes a line starting with URL: to the console, and the asserts match
        // the whole line.
        Play("PushStartBt WalkThrough OtherGames");
        Assert.Contains("URL: http://www.iphoroid.jp/appli/detail.php?mgi=APP_ID", output.ToString());
        Assert.Contains("URL: https://play.google.com/store/apps/dev?id=DEVELOPER_ID", output.ToString());
    }
}
