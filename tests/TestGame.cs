using System.IO;
using System.Linq;
using System.Threading;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Boots the game through the start's host, with a save folder of its own, and drives it with the
/// start's commands.
/// </summary>
public class TestGame {
    public readonly GameHost Host;

    public TestGame(int width = 1920, int height = 1080, string saveFolder = null) {
        Application.persistentDataPath = saveFolder ?? Directory.CreateTempSubdirectory().FullName;
        Host = new GameHost(width, height);
    }

    public string Run(params string[] commands) {
        StringWriter output = new StringWriter();
        foreach (string command in commands) {
            Host.Execute(command, output);
        }
        return output.ToString();
    }

    public static T Get<T>() where T : QnElement {
        return TGlobalSingleton<T>.Instance;
    }

    public static QnElement Element(string name) {
        return Object.FindObjectsOfType<QnElement>(true).First(element => element.name == name);
    }

    public static SceneMgPexeso Pexeso {
        get { return Object.FindObjectOfType<SceneMgPexeso>(); }
    }

    public static QnElement Tile(int customIndex) {
        return Pexeso.tiles.First(tile => tile.customIndex == customIndex);
    }

    /// <summary>
    /// Opens the memory game, matches the tutorial's pair on tiles 4 and 11 and ends the tutorial,
    /// which starts the clock.
    /// </summary>
    public void FinishTutorial() {
        Run("play mg_pexeso", "wait 2", "click tutorial_click", "click tile_back_05", "click tile_back_12", "wait 1", "click tutorial_click");
    }

    public void ClickPair(int pair) {
        Run("click " + Tile(2 * pair).name, "click " + Tile(2 * pair + 1).name);
    }

    /// <summary>
    /// Matches pairs 1 to 5 of a fresh deal after the tutorial's pair: the board is then cleared.
    /// </summary>
    public void ClearBoardAfterTutorial() {
        for (int pair = 1; pair < 6; pair++) {
            ClickPair(pair);
        }
    }

    public static void Redeem(string code, out string answer, out bool success) {
        string reply = null;
        bool redeemed = false;
        TestGame.Get<QnGame>().StartCoroutine(QnCodeRedeem.Request(code, (text, ok) => { reply = text; redeemed = ok; }));
        for (int i = 0; reply == null && i < 1000; i++) {
            Thread.Sleep(10);
            PlayerLoop.Step(0.01f);
        }
        answer = reply;
        success = redeemed;
    }
}
