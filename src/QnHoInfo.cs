/// <summary>
/// Session state for one location: name, hero index and unlockItems come from its HoLocation, with
/// the array shared rather than copied. UpdateWithSavedData copies only the visited, unlocked and
/// score values from another info.
/// </summary>
public class QnHoInfo {
    public string locationName;
    public int prisonerHeroIndex;
    public string[] unlockItems;

    public bool Visited { get; set; }
    public bool Unlocked { get; set; }
    public int BestScore { get; set; }
    public int LastScore { get; set; }

    public QnHoInfo(QnHoData.HoLocation ho) {
        locationName = ho.locationName;
        prisonerHeroIndex = ho.prisonerHeroIndex;
        unlockItems = ho.unlockItems;
    }

    public void UpdateWithSavedData(QnHoInfo savedInfo) {
        Visited = savedInfo.Visited;
        Unlocked = savedInfo.Unlocked;
        BestScore = savedInfo.BestScore;
        LastScore = savedInfo.LastScore;
    }
}
