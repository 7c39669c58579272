/// <summary>
/// Global singleton on the world map root; its only field is the coin controller that SceneBuilder
/// assigns.
/// </summary>
public class QnMap : TGlobalSingleton<QnMap> {
    public QnCoinsController coins;
}
