/*
 * Base class for the game's scripts. It gives each one static shortcuts to the global singletons
 * through TGlobalSingleton<T>.Instance, so a script can write Game or Hud. Each property repeats
 * the lookup on every read and stores nothing itself.
 */
using UnityEngine;

public class QnBehaviour : MonoBehaviour {
    protected static QnGame Game { get { return TGlobalSingleton<QnGame>.Instance; } }
    protected static QnHud Hud { get { return TGlobalSingleton<QnHud>.Instance; } }
    protected static QnMap Map { get { return TGlobalSingleton<QnMap>.Instance; } }
    protected static QnShop Shop { get { return TGlobalSingleton<QnShop>.Instance; } }
    protected static QnHo Ho { get { return TGlobalSingleton<QnHo>.Instance; } }
    protected static QnTutorial Tutorial { get { return TGlobalSingleton<QnTutorial>.Instance; } }
    protected static QnAudioSystem AudioSystem { get { return TGlobalSingleton<QnAudioSystem>.Instance; } }
    protected static QnInventory Inventory { get { return TGlobalSingleton<QnInventory>.Instance; } }
    protected static QnItemManager ItemManager { get { return TGlobalSingleton<QnItemManager>.Instance; } }
    protected static QnHeroManager HeroManager { get { return TGlobalSingleton<QnHeroManager>.Instance; } }
    protected static QnGlobals Globals { get { return TGlobalSingleton<QnGlobals>.Instance; } }
    protected static QnTimerManager TimerManager { get { return TGlobalSingleton<QnTimerManager>.Instance; } }
}
