/*
 * Registers itself as the coin controller's view on awake, then writes the balance and refreshes
 * the shop's coin display.
 */
using UnityEngine;

public class QnCoinsView : QnElement {
    public QnElement coinValueText;

    protected override void OnAwake() {
        Map.coins.view = this;
    }

    public void UpdateCoinsText() {
        this.coinValueText.SetText(Map.coins.CurrentCoins.ToString());
        Shop.view.UpdateCoinsValue();
    }
}
