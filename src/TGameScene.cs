/*
 * Base for scene roots. Open runs OnFirstEnter only on a first visit, waits for the OnEnter
 * coroutine, and then calls OnEntered; Close calls OnClose. Subclasses override these hooks.
 * Element finds a child QnElement by name, inactive ones included, and returns null when none
 * matches.
 */
using System.Collections;

public class TGameScene : QnElement {
    public string SceneName {
        get { return name; }
    }

    public QnElement Element(string elementName) {
        foreach (QnElement element in GetComponentsInChildren<QnElement>(true)) {
            if (element.name == elementName) {
                return element;
            }
        }
        return null;
    }

    public string GetSceneName(QnSceneManager.Scene scene) {
        return scene.ToString().ToLower();
    }

    public IEnumerator Open(bool firstVisit) {
        if (firstVisit) {
            OnFirstEnter();
        }
        yield return StartCoroutine(OnEnter());
        OnEntered();
    }

    public void Close() {
        OnClose();
    }

    protected virtual void OnFirstEnter() {
    }

    protected virtual IEnumerator OnEnter() {
        yield break;
    }

    protected virtual void OnEntered() {
    }

    protected virtual void OnClose() {
    }
}
