/*
 * Serializable item record read from Data/items by QnItemManager; scene ties it to a scene name.
 */
using System;

[Serializable]
public class QnItem {
    public string fullItemName;
    public string scene;
    public int CountToUnlock;
    public int exclusionRate;
}
