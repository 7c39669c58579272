/*
 * Global singleton that owns scene switching, the input switch and the save file. Start loads the
 * save, shows the coins and opens the map. SwitchScene runs a coroutine that closes the current
 * scene, loads the new one, finds its TGameScene and waits on its Open. Saving writes a version
 * number, then each saved element, then code-redeem data. Loading reads in the same order, so both
 * depend on finding the same elements in the same order.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;

public class QnGame : TGlobalSingleton<QnGame> {
    const int _SAVE_VERSION = 1;
    const string _KEPT_SCENE = "DontDestroyOnLoad";

    /// <summary>
    /// Lives only for the session, and nothing here saves it.
    /// </summary>
    readonly HashSet<string> _enteredScenes = new HashSet<string>();

    public string Profile = "Player";

    public bool InputEnabled { get; private set; }
    public TGameScene CurrentScene { get; private set; }

    string SavePath {
        // E.g. Profile "Player" gives Player.sav under persistentDataPath.
        get { return Path.Combine(Application.persistentDataPath, Profile + ".sav"); }
    }

    protected override void OnAwake() {
        base.OnAwake();
        InputEnabled = true;
    }

    void Start() {
        // Load runs before the map opens, so the restored state is in place when the scene starts.
        Load();
        Map.coins.Show();
        SwitchScene("map", false, 0f);
    }

    void OnApplicationQuit() {
        Save();
    }

    public void SwitchScene(string sceneName, bool showLoading, float delay) {
        StartCoroutine(SwitchSceneRoutine(sceneName, delay));
    }

    IEnumerator SwitchSceneRoutine(string sceneName, float delay) {
        yield return new WaitForSeconds(delay);
        if (CurrentScene) {
            CurrentScene.Close();
        }
        SceneManager.LoadScene(sceneName);
        // The new scene's TGameScene is found by type right after loading, so it should be the
        // only one present.
        CurrentScene = FindObjectOfType<TGameScene>();
        // HashSet.Add returns true only the first time a name is added, so Open gets true on the
        // first entry of each scene this session.
        yield return StartCoroutine(CurrentScene.Open(_enteredScenes.Add(sceneName)));
    }

    public void DisableInput() {
        InputEnabled = false;
    }

    public void EnableInput() {
        InputEnabled = true;
    }

    public void DisableInputFor(float seconds) {
        DisableInput();
        // Each call starts its own timer, so an earlier, shorter timer can turn input back on
        // before a later one ends.
        StartCoroutine(EnableInputAfter(seconds));
    }

    IEnumerator EnableInputAfter(float seconds) {
        yield return new WaitForSeconds(seconds);
        EnableInput();
    }

    void Save() {
        // File.Create replaces any existing save.
        using (QnBinaryWriter writer = new QnBinaryWriter(File.Create(SavePath))) {
            writer.WriteInt(_SAVE_VERSION);
            foreach (QnElement element in SavedElements()) {
                element.Serialize(_SAVE_VERSION, writer);
            }
            QnCodeRedeem.Serialize(_SAVE_VERSION, writer);
        }
    }

    void Load() {
        if (!File.Exists(SavePath)) {
            return;
        }
        using (QnBinaryReader reader = new QnBinaryReader(File.OpenRead(SavePath))) {
            // The stored version is handed to each element and to QnCodeRedeem, so they can read
            // older layouts.
            int version = reader.ReadInt();
            foreach (QnElement element in SavedElements()) {
                element.Deserialize(version, reader);
            }
            QnCodeRedeem.Deserialize(version, reader);
        }
    }

    List<QnElement> SavedElements() {
        List<QnElement> elements = new List<QnElement>();
        // The true argument includes inactive elements; only those in the DontDestroyOnLoad scene
        // without dontSave are kept.
        foreach (QnElement element in FindObjectsOfType<QnElement>(true)) {
            if (!element.dontSave && element.gameObject.scene.name == _KEPT_SCENE) {
                elements.Add(element);
            }
        }
        return elements;
    }
}
