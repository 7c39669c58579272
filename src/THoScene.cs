/// <summary>
/// Scene for one Ho location, whose QnHoInfo is looked up by the scene's name. The first entry
/// calls Tutorial.CompleteHoTutorial, and every entry sets Ho.HoInfo until Close clears it. On the
/// first visit it only calls OnPrisonerMeet. On a later visit where each unlockItems entry has at
/// least its CountToUnlock in the inventory (always true for an empty list), it unlocks the
/// location and its prisoner hero once and calls OnPrisonerRecruit.
/// </summary>
public class THoScene : TGameScene {
    protected virtual void OnPrisonerMeet() {
    }

    protected virtual void OnPrisonerRecruit() {
    }

    protected override void OnFirstEnter() {
        Tutorial.CompleteHoTutorial();
    }

    protected override void OnEntered() {
        QnHoInfo hoInfo = Globals.HoGlobals.GetHoInfo(SceneName);
        Ho.HoInfo = hoInfo;
        if (!hoInfo.Visited) {
            hoInfo.Visited = true;
            OnPrisonerMeet();
        }
        else if (!hoInfo.Unlocked && UnlockItemsFound(hoInfo)) {
            hoInfo.Unlocked = true;
            HeroManager.heroes[hoInfo.prisonerHeroIndex].heroUnlocked = true;
            OnPrisonerRecruit();
        }
    }

    protected override void OnClose() {
        Ho.HoInfo = null;
    }

    bool UnlockItemsFound(QnHoInfo hoInfo) {
        foreach (string item in hoInfo.unlockItems) {
            if (Inventory.GetItemCount(item) < ItemManager.GetItem(item).CountToUnlock) {
                return false;
            }
        }
        return true;
    }
}
