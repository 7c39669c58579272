/// <summary>
/// Keeps two flags marking the Ho and MgPexeso tutorials as completed; within this class they only
/// ever turn true.
/// </summary>
public class QnTutorial : TGlobalSingleton<QnTutorial> {
    public bool HoTutorialCompleted { get; private set; }
    public bool MgPexesoTutorialCompleted { get; private set; }

    public void CompleteHoTutorial() {
        HoTutorialCompleted = true;
    }

    public void CompleteMgPexesoTutorial() {
        MgPexesoTutorialCompleted = true;
    }
}
