/*
 * Keeps the player's coin balance, which starts at 1000, and refreshes the attached view after
 * each gain or spend if a view is set. The balance is saved and loaded as a single int.
 */
using UnityEngine;

public class QnCoinsController : QnElement {
    private int _currentCoins = 1000;
    public QnCoinsView view;

    public int CurrentCoins {
        get {
            return this._currentCoins;
        }
    }

    protected override void OnShow() {
        if (this.view) {
            this.view.UpdateCoinsText();
        }
    }

    public void GainCoins(int value) {
        this._currentCoins += value;
        if (!this.view) {
            return;
        }

        this.view.UpdateCoinsText();
    }

    public void SpendCoins(int value) {
        this._currentCoins -= value;
        if (!this.view) {
            return;
        }

        this.view.UpdateCoinsText();
    }

    protected override void OnSerialize(int version, QnBinaryWriter writer) {
        writer.WriteInt(this._currentCoins);
    }

    protected override void OnDeserialize(int version, QnBinaryReader reader) {
        this._currentCoins = reader.ReadInt();
    }

    /// <summary>
    /// This restores the starting balance but does not refresh the view. The text changes on the
    /// next show, gain or spend.
    /// </summary>
    public void ResetCoins() {
        this._currentCoins = 1000;
    }
}
