/// <summary>
/// Shop element that writes the map coin controller's CurrentCoins into its coins text.
/// </summary>
public class QnShopView : QnElement {
    public QnElement coinsText;

    public void UpdateCoinsValue() {
        coinsText.SetText(Map.coins.CurrentCoins.ToString());
    }
}
