/// <summary>
/// Global singleton holding the shared xpProgress value. In OnAwake it builds the per-location room
/// info from the locations QnHo loaded, so QnHo must have loaded hoData first. It also creates an
/// empty per-scene score store.
/// </summary>
public class QnGlobals : TGlobalSingleton<QnGlobals> {
    public float xpProgress;

    public QnHoGlobals HoGlobals { get; private set; }
    public QnMgGlobals MgGlobals { get; private set; }

    protected override void OnAwake() {
        base.OnAwake();
        HoGlobals = new QnHoGlobals(Ho.hoData.hos);
        MgGlobals = new QnMgGlobals();
    }
}
