/*
 * Stands in for the engine so the game can be driven by text commands. The constructor resets the
 * player loop and sets the screen size. It hooks SceneBuilder.Build into SceneManager, builds the
 * boot scene and advances the loop once. Execute then turns each command into a scene switch, a
 * pointer-up sent to a named element, a time advance or a text dump of the elements. Click and
 * PrintScreen both search only the QnElement objects that FindObjectsOfType returns, which leaves
 * out inactive ones.
 */
using System.Globalization;
using System.IO;
using System.Text;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part for the game: builds the scenes, runs the player loop, delivers clicks
/// through the event system and prints what the renderer would show.
/// </summary>
public class GameHost {
    public GameHost(int width = 1920, int height = 1080) {
        PlayerLoop.Reset();
        Screen.SetResolution(width, height, true);
        // Set before the first Advance, because QnGame.Start switches to "map", and
        // SceneManager.LoadScene then builds that scene through this delegate.
        SceneManager.sceneBuilder = SceneBuilder.Build;
        SceneBuilder.BuildBoot();
        // Runs the first frames, so the boot objects' Start methods run; among them QnGame.Start
        // loads the save and opens the map.
        PlayerLoop.Advance(0.1f);
    }

    /// <summary>
    /// Runs one command line; false once the game has quit.
    /// </summary>
    public bool Execute(string line, TextWriter output) {
        // Splits into at most two parts, so the argument keeps its spaces. A command given without
        // an argument makes words[1] throw IndexOutOfRangeException, which Program catches and
        // prints.
        string[] words = line.Trim().Split(' ', 2);
        switch (words[0]) {
            case "play":
                TGlobalSingleton<QnGame>.Instance.SwitchScene(words[1], false, 0f);
                // The switch runs as a coroutine, so the loop is advanced here to let the new
                // scene open before the next command reads the screen.
                PlayerLoop.Advance(0.05f);
                break;
            case "click":
                Click(words[1], output);
                break;
            case "wait":
                // InvariantCulture keeps "0.5" meaning half a second whatever the machine locale
                // is.
                PlayerLoop.Advance(float.Parse(words[1], CultureInfo.InvariantCulture));
                break;
            case "screen":
                PrintScreen(output);
                break;
            case "quit":
                Application.Quit();
                return false;
            // A blank or all-space line trims to "" and is ignored.
            case "":
                break;
            default:
                output.WriteLine("unknown command: " + line);
                break;
        }
        return true;
    }

    static void Click(string name, TextWriter output) {
        foreach (QnElement element in Object.FindObjectsOfType<QnElement>()) {
            if (element.name == name) {
                // Only the first active element with that name gets the pointer-up; any later
                // duplicates are never clicked.
                ExecuteEvents.Execute(element.gameObject, new PointerEventData(), ExecuteEvents.pointerUpHandler);
                return;
            }
        }
        output.WriteLine("no active element " + name);
    }

    static void PrintScreen(TextWriter output) {
        output.WriteLine("scene " + SceneManager.GetActiveScene().name);
        foreach (QnElement element in Object.FindObjectsOfType<QnElement>()) {
            StringBuilder line = new StringBuilder("  ").Append(element.name);
            TextMeshProUGUI text = element.GetComponent<TextMeshProUGUI>();
            if (text) {
                string shown = text.text ?? "";
                // Cuts the text at maxVisibleCharacters, so a text that is being scribed shows
                // only its revealed part; e.g. "Hello" with 3 visible characters prints "Hel".
                line.Append(" \"").Append(shown, 0, Mathf.Min(shown.Length, text.maxVisibleCharacters)).Append('"');
            }
            Image image = element.GetComponent<Image>();
            if (image && image.sprite) {
                line.Append(" picture=").Append(image.sprite.name);
            }
            if (image && image.material) {
                line.Append(" material=").Append(image.material.name);
            }
            if (image && image.fillAmount < 1f) {
                line.Append(" fill=").Append(image.fillAmount.ToString("0.00", CultureInfo.InvariantCulture));
            }
            // Any scale other than one is reported, but only the x component is printed.
            if (element.transform.localScale != Vector3.one) {
                line.Append(" scale=").Append(element.transform.localScale.x.ToString("0.00", CultureInfo.InvariantCulture));
            }
            // The "0" format rounds the y angle to whole degrees, e.g. 179.6 prints 180.
            if (element.transform.localEulerAngles.y != 0f) {
                line.Append(" turned=").Append(element.transform.localEulerAngles.y.ToString("0", CultureInfo.InvariantCulture));
            }
            output.WriteLine(line);
        }
    }
}
