/*
 * Global singleton holding the room locations loaded from Data/hos and the energy and coin
 * settings. It offers the two ways out of a room's win screen. Both hide the win screen and the
 * item popup, then either reload the current scene or switch to the map.
 */
using UnityEngine;

public class QnHo : TGlobalSingleton<QnHo> {
    public QnHoData hoData;
    public int hoEnergyCost = 10;
    public int mgEnergyCost = 5;
    public int itemCoinValue = 10;
    public int coinGain;

    public QnHoInfo HoInfo { get; set; }

    protected override void OnAwake() {
        base.OnAwake();
        hoData = JsonUtility.FromJson<QnHoData>(Resources.Load<TextAsset>("Data/hos").text);
    }

    public void ReplayHO() {
        Hud.Hide(QnHud.HudElement.UI_WIN_SCREEN);
        Hud.itemInfoHover.Hide();
        Game.SwitchScene(Game.CurrentScene.SceneName, false, 0f);
    }

    public void ExitHO() {
        Hud.Hide(QnHud.HudElement.UI_WIN_SCREEN);
        Hud.itemInfoHover.Hide();
        Game.SwitchScene(Game.CurrentScene.GetSceneName(QnSceneManager.Scene.MAP), false, 0f);
    }
}
