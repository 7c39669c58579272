/// <summary>
/// Global singleton on the shop root holding its view, which SceneBuilder assigns.
/// </summary>
public class QnShop : TGlobalSingleton<QnShop> {
    public QnShopView view;
}
