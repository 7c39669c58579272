/*
 * Global singleton on the boot hud root that holds the hud's parts and shows or hides three of
 * them by enum. It also gets the pointer-up messages of the buttons below it. Resume hides the
 * pause panel and tells the current scene OnGameUnpaused; play-again and continue go to the win
 * screen.
 */
using UnityEngine;

public class QnHud : TGlobalSingleton<QnHud> {
    public enum HudElement {
        UI_HO,
        UI_HO_PAUSE,
        UI_WIN_SCREEN
    }

    public static readonly Color BTN_TEXT = Color.white;
    public static readonly Color BTN_TEXT_DISABLED = Color.gray;

    public QnWinScreen winScreen;
    public QnItemInfoHover itemInfoHover;
    public QnCharacterDialogue characterDialogue;
    public Camera hudCamera;
    public Material uiDefault;
    public Material uiGrayscale;
    public QnElement uiHo;
    public QnElement uiHoPause;

    /// <summary>
    /// The win screen stays active through the boot scene's Awake so that it registers itself.
    /// </summary>
    void Start() {
        Hide(HudElement.UI_WIN_SCREEN);
    }

    public void Show(HudElement element) {
        GetElement(element).Show();
    }

    public void Hide(HudElement element) {
        GetElement(element).Hide();
    }

    QnElement GetElement(HudElement element) {
        switch (element) {
            case HudElement.UI_HO:
                return uiHo;
            case HudElement.UI_HO_PAUSE:
                return uiHoPause;
            default:
                // The default covers UI_WIN_SCREEN and any other value.
                return winScreen;
        }
    }

    void OnResumeBtnPointerUp() {
        Hide(HudElement.UI_HO_PAUSE);
        // Sent with the default options, so Unity reports an error if the scene has no
        // OnGameUnpaused receiver.
        Game.CurrentScene.SendMessage("OnGameUnpaused");
    }

    void OnPlayAgainBtnPointerUp() {
        winScreen.PlayAgain();
    }

    void OnContinueBtnPointerUp() {
        winScreen.Continue();
    }
}
