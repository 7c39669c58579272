/*
 * Global singleton that overwrites its items list from Data/items in OnAwake. It returns the first
 * item with a full name or null, all items of a scene or an empty list, and an item sprite from
 * Items/.
 */
using System.Collections.Generic;
using UnityEngine;

public class QnItemManager : TGlobalSingleton<QnItemManager> {
    public List<QnItem> items;

    protected override void OnAwake() {
        base.OnAwake();
        JsonUtility.FromJsonOverwrite(Resources.Load<TextAsset>("Data/items").text, this);
    }

    public QnItem GetItem(string itemName) {
        return items.Find(item => item.fullItemName == itemName);
    }

    public List<QnItem> GetItemsForScene(string sceneName) {
        return items.FindAll(item => item.scene == sceneName);
    }

    public Sprite LoadItemTexture(string itemName) {
        return Resources.Load<Sprite>("Items/" + itemName);
    }
}
