/// <summary>
/// Best and last score of one mini-game scene, both starting at zero.
/// </summary>
public class QnMgInfo {
    public int BestScore { get; set; }
    public int LastScore { get; set; }
}
