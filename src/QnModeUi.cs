/*
 * Shows a mode as locked or unlocked by setting localized text and switching the star between
 * grayscale and default materials.
 */
using UnityEngine;
using UnityEngine.UI;

public class QnModeUi : QnElement {

    public QnElement star;
    public QnElement modeText;

    public void SetLocked() {
        modeText.SetText(GetLocalText("locked"));
        SetStarLocked();
    }

    public void SetUnlocked() {
        // The text key pads the element index to two digits, so index 3 gives ho_mode_03.
        modeText.SetText(GetLocalText("ho_mode_" + Index.ToString("D2")));
        SetStarUnlocked();

    }

    void SetStarLocked() {
        star.SetMaterial(Hud.uiGrayscale);
    }

    void SetStarUnlocked(){
        star.SetMaterial(Hud.uiDefault);
    }
}
