/*
 * Drives the whole game through TestGame: every test builds a new game, feeds text commands such
 * as play, click, wait and screen to Run, and asserts on the returned screen text or on components
 * fetched with TestGame.Get and Object.FindObjectOfType. The screen text starts with a "scene
 * <name>" line and lists elements by name, some followed by quoted text, material= or picture=.
 * Expected dialogue and item names are looked up in the localization file through Texts, so the
 * tests follow text edits.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

/// <summary>
/// All tests sit in this one class, so xUnit runs them one at a time; they all share the static
/// scene list, clock and asset cache of PlayerLoop and Resources.
/// </summary>
public class JobTests {
    static readonly Dictionary<string, string> Texts = LoadTexts();

    static Dictionary<string, string> LoadTexts() {
        Dictionary<string, string> texts = new Dictionary<string, string>();
        foreach (string line in File.ReadAllLines(Path.Combine(System.AppContext.BaseDirectory, "Resources/Data/localization.txt"))) {
            // Splits at the first '=', so "a=b=c" gives key "a" and value "b=c"; a later line with
            // the same key overwrites the earlier one, and a line without '=' (an empty one
            // included) makes Substring throw, failing the type's initialization and with it every
            // test.
            texts[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
        }
        return texts;
    }

    [Fact]
    public void StartSetsUpTheAnalyticsAndOpensTheMap() {
        // Read before the game starts so the test can show that starting assigns a new id, which
        // StartUp must then report.
        string before = AppsFlyer.getAppsFlyerId();
        TestGame game = new TestGame();
        Assert.Equal("YOUR_APPSFLYER_DEV_KEY", AppsFlyer.appsFlyerKey);
        Assert.True(AppsFlyer.isDebug);
        Assert.Equal("YOUR_APP_ID", AppsFlyer.appId);
        string id = Object.FindObjectOfType<StartUp>().getAppsFlyerId();
        Assert.NotEqual(before, id);
        Assert.Equal(AppsFlyer.getAppsFlyerId(), id);
        string screen = game.Run("screen");
        Assert.StartsWith("scene map", screen);
        Assert.Contains("coin_value_text \"1000\"", screen);
    }

    [Fact]
    public void CameraFitsAWideScreenZoomsAndShakes() {
        // On a 2400 by 1080 screen the fitted size is expected to be 4.2; a second Zoom argument
        // of 2 should halve it to 2.1, a later 0.5 should leave 2.1, and 1 should restore 4.2,
        // each read after 1.1 s.
        TestGame game = new TestGame(2400, 1080);
        QnCamera qnCamera = Object.FindObjectOfType<QnCamera>();
        Camera camera = qnCamera.GetComponent<Camera>();
        Assert.Equal(4.2f, camera.orthographicSize, 3);
        qnCamera.Zoom(1f, 2f);
        game.Run("wait 1.1");
        Assert.Equal(2.1f, camera.orthographicSize, 3);
        qnCamera.Zoom(1f, 0.5f);
        game.Run("wait 1.1");
        Assert.Equal(2.1f, camera.orthographicSize, 3);
        qnCamera.Zoom(1f, 1f);
        game.Run("wait 1.1");
        Assert.Equal(4.2f, camera.orthographicSize, 3);
        Vector3 start = camera.transform.localPosition;
        // Mid-shake the camera must be displaced, and after 1.3 s in all it must sit exactly at
        // its start again, since Vector3 equality here compares exact floats.
        qnCamera.ShakePosition(1f, 1f, 1f);
        game.Run("wait 0.3");
        Assert.NotEqual(start, camera.transform.localPosition);
        game.Run("wait 1");
        Assert.Equal(start, camera.transform.localPosition);
        qnCamera.ShakeRotation(1f, 10f, 10f);
        game.Run("wait 0.3");
        Assert.NotEqual(Vector3.zero, camera.transform.localEulerAngles);
    }

    [Fact]
    public void CoinsGainSpendResetAndShowOnTheMapAndInTheShop() {
        TestGame game = new TestGame();
        QnCoinsController coins = TestGame.Get<QnMap>().coins;
        coins.GainCoins(250);
        string screen = game.Run("screen");
        Assert.Contains("coin_value_text \"1250\"", screen);
        Assert.Contains("shop_coins_text \"1250\"", screen);
        coins.SpendCoins(50);
        Assert.Contains("coin_value_text \"1200\"", game.Run("screen"));
        coins.ResetCoins();
        Assert.Equal(1000, coins.CurrentCoins);
    }

    [Fact]
    public void CodeRedeemReportsTheServersAnswerAndRefusesARedeemedCode() {
        new TestGame();
        string answer;
        bool success;
        // A known code is answered with its reward text and success; an unknown one fails with the
        // text UnityWebRequest puts in error for a status of 400 or more: "HTTP/1.1 ", then the
        // code.
        TestGame.Redeem("WELCOME", out answer, out success);
        Assert.Equal("coins:500", answer);
        Assert.True(success);
        TestGame.Redeem("nosuchcode", out answer, out success);
        Assert.StartsWith("HTTP/1.1 404", answer);
        Assert.False(success);

        // The lower-case form of the code redeemed above must be refused at once with REDEEMED, so
        // the test expects codes to match regardless of case.
        Assert.Equal("REDEEMED", RefusedAtOnce("welcome"));
    }

    [Fact]
    public void ModeButtonShowsLockedAndUnlocked() {
        TestGame game = new TestGame();
        QnModeUi mode = (QnModeUi)TestGame.Element("mode_03");
        mode.SetLocked();
        string screen = game.Run("screen");
        Assert.Contains("mode_text_03 \"Locked\"", screen);
        Assert.Contains("star_03 material=ui_grayscale", screen);
        mode.SetUnlocked();
        screen = game.Run("screen");
        Assert.Contains("mode_text_03 \"" + Texts["ho_mode_03"] + "\"", screen);
        Assert.Contains("star_03 material=ui_default", screen);
    }

    [Fact]
    public void MemoryGameDealsTimesMatchesRedealsPausesAndEnds() {
        TestGame game = new TestGame();
        // After the 2 s wait the board must show 12 tile pictures, each named tile_img_ plus two
        // digits and showing an item_ sprite, along with the tutorial and a full 0:30 clock.
        string screen = game.Run("play mg_pexeso", "wait 2", "screen");
        Assert.Equal(12, Regex.Matches(screen, @"tile_img_\d\d picture=item_\w+").Count);
        // The two leading spaces pin the match to the start of an element name, so a longer name
        // ending in the same text does not count.
        Assert.Contains("  tut_arrow_01", screen);
        Assert.Contains("  tutorial_click", screen);
        Assert.Contains("time_text \"0:30\"", screen);

        game.Run("click tutorial_click", "click tile_back_05", "click tile_back_12", "wait 1", "click tutorial_click", "wait 1.5");
        Assert.True(TestGame.Get<QnTutorial>().MgPexesoTutorialCompleted);
        Assert.Contains("time_text \"0:29\"", game.Run("screen"));

        // Tiles 2 and 4 are expected not to match: the first is turned to 180 degrees half a
        // second after the clicks and back to 0 a second later, and the second becomes clickable
        // again.
        QnElement first = TestGame.Tile(2), second = TestGame.Tile(4);
        game.Run("click " + first.name, "click " + second.name, "wait 0.5");
        Assert.Equal(180f, first.transform.localEulerAngles.y, 1);
        game.Run("wait 1");
        Assert.Equal(0f, first.transform.localEulerAngles.y, 1);
        Assert.True(second.GetComponent<QnEvent>().enabled);

        QnTimerManager timers = TestGame.Get<QnTimerManager>();
        int left = timers.GetTimer("mg_pexeso").timerValue;
        // Clearing the board is expected to add 5 to the remaining time; after 4 s the score must
        // be 6, every tile clickable and the deal reshuffled.
        game.ClearBoardAfterTutorial();
        Assert.Equal(left + 5, timers.GetTimer("mg_pexeso").timerValue);
        int[] dealt = TestGame.Pexeso.tiles.Select(tile => tile.customIndex).ToArray();
        game.Run("wait 4");
        Assert.Contains("your_score_value_text \"6\"", game.Run("screen"));
        Assert.All(TestGame.Pexeso.tiles, tile => Assert.True(tile.GetComponent<QnEvent>().enabled));
        Assert.NotEqual(dealt, TestGame.Pexeso.tiles.Select(tile => tile.customIndex).ToArray());

        game.Run("click pause_button");
        left = timers.GetTimer("mg_pexeso").timerValue;
        Assert.Contains("  pause_panel", game.Run("wait 3", "screen"));
        Assert.Equal(left, timers.GetTimer("mg_pexeso").timerValue);
        game.Run("click resume_btn", "wait 2");
        Assert.True(timers.GetTimer("mg_pexeso").timerValue < left);

        // Waiting 45 s outlasts the 0:29 left plus the 5 added, so the round ends at 0:00; with
        // one round played, last and best score are both 6.
        string end = game.Run("wait 45", "screen");
        Assert.Contains("  win_screen", end);
        Assert.Contains("time_text \"0:00\"", end);
        Assert.Equal(6, TestGame.Get<QnGlobals>().MgGlobals.MgInfo.LastScore);
        Assert.Equal(6, TestGame.Get<QnGlobals>().MgGlobals.MgInfo.BestScore);
    }

    [Fact]
    public void WinScreenShowsTheFindsAndLeadsToTheMapOrAReplay() {
        TestGame game = new TestGame();
        game.FinishTutorial();
        game.ClearBoardAfterTutorial();
        string screen = game.Run("wait 45", "wait 3", "screen");
        // The backreference demands an element whose name equals the item it shows, and \b keeps a
        // longer picture name from matching, so this counts six found items.
        Assert.Equal(6, Regex.Matches(screen, @"  (item_\w+) picture=\1\b").Count);
        Assert.Contains("coins_value_text \"+60\"", screen);
        Assert.Contains("coin_value_text \"1060\"", screen);
        Assert.Contains("best_score_text \"6\"", screen);
        Assert.Contains("last_score_text \"6\"", screen);
        Assert.Contains("energy_value_text \"5\"", screen);
        Assert.Contains("player_name_text \"Player\"", screen);
        Assert.Contains("play_again_btn material=ui_grayscale", screen);
        Assert.Contains("  page_dot_02", screen);
        Assert.DoesNotContain("  page_dot_03", screen);
        QnWinScreen winScreen = TestGame.Get<QnHud>().winScreen;
        winScreen.OnSliderValueChange(new Vector2(0.5f, 0f));
        Assert.True(TestGame.Element("page_dot_on_01").IsActive() && TestGame.Element("page_dot_on_02").IsActive());
        winScreen.OnSliderValueChange(new Vector2(0.75f, 0f));
        Assert.False(TestGame.Element("page_dot_on_01").IsActive());

        Match found = Regex.Match(screen, @"  (item_\w+) picture=");
        Assert.Equal(1, TestGame.Get<QnInventory>().GetItemCount(found.Groups[1].Value));
        // Clicking the grayed play-again button must leave the win screen open; clicking a found
        // item then shows its localized name, and clicking the info overlay closes it.
        screen = game.Run("click play_again_btn", "wait 1", "click " + found.Groups[1].Value, "screen");
        Assert.Contains("  win_screen", screen);
        Assert.Contains("item_info_name \"" + Texts[found.Groups[1].Value] + "\"", screen);
        Assert.DoesNotContain("  item_info_hover", game.Run("click item_info_hover", "screen"));

        screen = game.Run("click " + found.Groups[1].Value, "click continue_btn", "wait 1", "screen");
        Assert.StartsWith("scene map", screen);
        Assert.DoesNotContain("  win_screen", screen);
        Assert.DoesNotContain("  item_info_hover", screen);

        game.Run("play ho_ballet_studio", "click character_dialogue", "click character_dialogue", "wait 1");
        screen = game.Run("play mg_pexeso", "wait 45", "screen");
        Assert.Contains("play_again_btn material=ui_default", screen);
        Assert.DoesNotContain("  item_info_hover", screen);
        screen = game.Run("click play_again_btn", "wait 0.5", "screen");
        Assert.StartsWith("scene mg_pexeso", screen);
        Assert.DoesNotContain("  win_screen", screen);
        Assert.Contains("time_text \"0:30\"", screen);
    }

    [Fact]
    public void EachRoomMeetsItsCaptiveAndReturnsToTheMap() {
        // rooms[i] pairs with heroes[i] by index, and the meet lines are keyed by the hero name
        // plus _meet_01 and _meet_02, so both arrays must keep the same order and length.
        string[] rooms = { "ho_ballet_studio", "ho_boathouse", "ho_caravan_on_dune", "ho_construction_hall", "ho_film_set",
            "ho_laboratory", "ho_seedy_apartment", "ho_shattered_glasshouse", "ho_symphonic_theatre", "ho_circus",
            "ho_medieval_hut", "ho_private_office", "ho_boudoir" };
        string[] heroes = { "architect", "entertainer", "dancer", "sailor", "scientist", "composer", "magician", "movie",
            "pharaoh", "witch", "doctor", "princess", "agent" };
        TestGame game = new TestGame();
        for (int i = 0; i < rooms.Length; i++) {
            string screen = game.Run("play " + rooms[i], "screen");
            Assert.StartsWith("scene " + rooms[i], screen);
            // Assert.Same requires the room's HoInfo to be the very object returned by
            // HoGlobals.GetHoInfo, not an equal copy.
            Assert.Same(TestGame.Get<QnGlobals>().HoGlobals.GetHoInfo(rooms[i]), TestGame.Get<QnHo>().HoInfo);
            Assert.Contains("dialogue_text \"" + Texts[heroes[i] + "_meet_01"] + "\"", screen);
            Assert.Contains("dialogue_text \"" + Texts[heroes[i] + "_meet_02"] + "\"", game.Run("click character_dialogue", "screen"));
            screen = game.Run("click character_dialogue", "wait 0.5", "screen");
            Assert.StartsWith("scene map", screen);
            Assert.DoesNotContain("character_dialogue", screen);
            Assert.Null(TestGame.Get<QnHo>().HoInfo);
        }
    }

    [Fact]
    public void CaptiveIsRecruitedOnceTheMemoryGameHasFoundItsUnlockItems() {
        TestGame game = new TestGame();
        // Meeting the architect first changes the result: progress shows 66%, only four finds are
        // listed, with item_drawing_board1 and item_construction_pencil1 absent, and the reward is
        // 40 instead of 60.
        game.Run("play ho_ballet_studio", "click character_dialogue", "click character_dialogue", "wait 0.5");
        game.FinishTutorial();
        game.ClearBoardAfterTutorial();
        string screen = game.Run("wait 45", "wait 2", "screen");
        Assert.Contains("hero_title \"" + Texts["architect"] + "\"", screen);
        Assert.Contains("hero_progress_text \"66% complete\"", screen);
        Assert.Contains("coin_value_text \"1040\"", screen);
        Assert.Equal(4, Regex.Matches(screen, @"  (item_\w+) picture=\1\b").Count);
        Assert.DoesNotContain("  item_drawing_board1", screen);
        Assert.DoesNotContain("  item_construction_pencil1", screen);
        Assert.Equal(0f, TestGame.Element("hero_barrier")._image.color.r);
        Assert.True(TestGame.Get<QnHud>().winScreen.itemsScrollRect.horizontal);
        screen = game.Run("click continue_btn", "wait 0.5", "play ho_ballet_studio", "screen");
        Assert.StartsWith("scene ho_ballet_studio", screen);
        Assert.DoesNotContain("  character_dialogue", screen);

        game.Run("play mg_pexeso", "wait 2");
        // ClickPair matches each of the six pairs in turn, so after this round the progress text
        // must read the localized ready_to_unlock and the hero stand at 100%.
        for (int pair = 0; pair < 6; pair++) {
            game.ClickPair(pair);
        }
        screen = game.Run("wait 45", "wait 2", "screen");
        Assert.Contains("hero_progress_text \"" + Texts["ready_to_unlock"] + "\"", screen);
        Assert.Equal(100f, TestGame.Get<QnHeroManager>().heroes[0].heroPercentUnlocked, 3);
        screen = game.Run("click continue_btn", "wait 0.5", "play ho_ballet_studio", "screen");
        Assert.Contains("dialogue_text \"" + Texts["architect_recruit_01"] + "\"", screen);
        screen = game.Run("click character_dialogue", "click character_dialogue", "wait 0.5", "screen");
        Assert.StartsWith("scene map", screen);
        Assert.True(TestGame.Get<QnHeroManager>().heroes[0].heroUnlocked);
        Assert.True(TestGame.Get<QnGlobals>().HoGlobals.GetHoInfo("ho_ballet_studio").Unlocked);
    }

    [Fact]
    public void TestSceneOpensAsAPlainGameScene() {
        TestGame game = new TestGame();
        Assert.StartsWith("scene test", game.Run("play test", "screen"));
        Assert.IsType<SceneTest>(TestGame.Get<QnGame>().CurrentScene);
    }

    [Fact]
    public void QuitSavesTheBalanceAndTheRedeemedCodesForTheNextStart() {
        // Two separate temp folders keep the saves apart: one ends with 700 after spending 300 of
        // 1000, the other with load-check redeemed and 1000 untouched.
        string spent = Directory.CreateTempSubdirectory().FullName;
        string redeemed = Directory.CreateTempSubdirectory().FullName;
        TestGame game = new TestGame(saveFolder: spent);
        TestGame.Get<QnMap>().coins.SpendCoins(300);
        game.Run("quit");
        game = new TestGame(saveFolder: redeemed);
        string answer;
        bool success;
        TestGame.Redeem("load-check", out answer, out success);
        game.Run("quit");

        game = new TestGame(saveFolder: spent);
        Assert.Contains("coin_value_text \"700\"", game.Run("screen"));
        // Null shows the code is not refused at once here, so a redeemed code stays with the
        // folder it was saved to.
        Assert.Null(RefusedAtOnce("load-check"));
        game = new TestGame(saveFolder: redeemed);
        Assert.Contains("coin_value_text \"1000\"", game.Run("screen"));
        Assert.Equal("REDEEMED", RefusedAtOnce("load-check"));
    }

    /// <summary>
    /// Returns the refusal text only if the callback runs before StartCoroutine returns; a success
    /// or a still-pending answer both give null.
    /// </summary>
    static string RefusedAtOnce(string code) {
        string answer = null;
        TestGame.Get<QnGame>().StartCoroutine(QnCodeRedeem.Request(code, (text, ok) => answer = ok ? null : text));
        return answer;
    }
}
