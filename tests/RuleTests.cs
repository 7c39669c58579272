/*
 * Checks the memory game's and the rooms' rules end to end: each test boots its own TestGame,
 * which gets a fresh temporary save folder, and drives it with text commands such as play, click,
 * wait and screen. State is read back through global singletons and scene lookups. Tile pairs are
 * numbered customIndex / 2, so indexes 2k and 2k+1 form pair k.
 */
using UnityEngine;
using Xunit;

public class RuleTests {
    [Fact]
    public void TutorialDealPutsTheFirstPairOnTilesFourAndEleven() {
        TestGame game = new TestGame();
        for (int deal = 0; deal < 5; deal++) {
            game.Run("play mg_pexeso", "wait 0.1");
            // On each of five deals, the tiles at positions 4 and 11 must carry customIndex 0 or
            // 1, which is the tutorial's pair.
            Assert.Equal(0, TestGame.Pexeso.tiles[4].customIndex / 2);
            Assert.Equal(0, TestGame.Pexeso.tiles[11].customIndex / 2);
        }
    }

    [Fact]
    public void OnlyAnEvenTileAndTheNextOneMakeAPair() {
        TestGame game = new TestGame();
        game.FinishTutorial();
        // Indexes 3 and 4 fall in pairs 1 and 2, so the score stays at the tutorial's 1. Indexes 3
        // and 2 both give pair 1 and raise it to 2.
        game.Run("click " + TestGame.Tile(3).name, "click " + TestGame.Tile(4).name, "wait 2");
        Assert.Contains("your_score_value_text \"1\"", game.Run("screen"));
        game.Run("click " + TestGame.Tile(3).name, "click " + TestGame.Tile(2).name, "wait 1");
        Assert.Contains("your_score_value_text \"2\"", game.Run("screen"));
    }

    [Fact]
    public void ClicksAreDroppedWhileInputIsOffOrTheTileIsDisabled() {
        TestGame game = new TestGame();
        game.FinishTutorial();
        QnElement tile = TestGame.Tile(2);
        TestGame.Get<QnGame>().DisableInput();
        game.Run("click " + tile.name, "wait 0.5");
        // A y angle of 0 means the tile stayed face down. An angle of 180, checked to one decimal
        // place, means it turned.
        Assert.Equal(0f, tile.transform.localEulerAngles.y);
        TestGame.Get<QnGame>().EnableInput();
        tile.DisableEvent();
        game.Run("click " + tile.name, "wait 0.5");
        Assert.Equal(0f, tile.transform.localEulerAngles.y);
        tile.EnableEvent();
        game.Run("click " + tile.name, "wait 0.5");
        Assert.Equal(180f, tile.transform.localEulerAngles.y, 1);
    }

    [Fact]
    public void BestScoreOnlyRises() {
        TestGame game = new TestGame();
        game.FinishTutorial();
        game.Run("wait 45", "click continue_btn", "wait 0.5", "play mg_pexeso", "wait 45");
        QnMgInfo scores = TestGame.Get<QnGlobals>().MgGlobals.MgInfo;
        // The first session keeps only the tutorial's point and the replay scores none, so
        // LastScore drops to 0 while BestScore stays at 1.
        Assert.Equal(0, scores.LastScore);
        Assert.Equal(1, scores.BestScore);
    }

    [Fact]
    public void ItemsComeFromTheFirstVisitedLockedRoomElseThePaintersStudio() {
        TestGame game = new TestGame();
        game.Run("play mg_pexeso", "wait 0.1");
        AssertDealtFrom("ho_painters_studio");
        game.Run("play ho_boathouse", "play mg_pexeso", "wait 0.1");
        AssertDealtFrom("ho_boathouse");
        game.Run("play ho_ballet_studio", "play mg_pexeso", "wait 0.1");
        AssertDealtFrom("ho_ballet_studio");
    }

    static void AssertDealtFrom(string room) {
        foreach (QnElement image in TestGame.Pexeso.tileImages) {
            Assert.Equal(room, TestGame.Get<QnItemManager>().GetItem(image._image.sprite.name).scene);
        }
    }

    [Fact]
    public void RoomsThatOverrideTheFirstEntryLeaveTheHiddenObjectTutorialOpen() {
        TestGame game = new TestGame();
        foreach (string room in new[] { "ho_film_set", "ho_laboratory", "ho_shattered_glasshouse", "ho_symphonic_theatre" }) {
            game.Run("play " + room);
        }
        Assert.False(TestGame.Get<QnTutorial>().HoTutorialCompleted);
        game.Run("play ho_boudoir");
        Assert.True(TestGame.Get<QnTutorial>().HoTutorialCompleted);
    }

    [Fact]
    public void OnlyAScreenWiderThanOnePointEightShrinksTheCamera() {
        // 1944 / 1080 is exactly 1.8, which is not wider than 1.8, so the camera keeps an
        // orthographic size of 5.
        new TestGame(1944, 1080);
        Assert.Equal(5f, Object.FindObjectOfType<QnCamera>().GetComponent<Camera>().orthographicSize);
    }
}
