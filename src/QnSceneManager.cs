/// <summary>
/// Holds only the Scene enum, with a map value and one room value.
/// </summary>
public class QnSceneManager {
    public enum Scene {
        MAP,
        HO_PAINTERS_STUDIO
    }
}
