/*
 * Popup that shows an item's localized name and sprite at a given position and hides itself on its
 * own pointer-up message.
 */
using UnityEngine;

public class QnItemInfoHover : QnElement {
    public QnElement itemName;
    public QnElement itemPicture;

    public void ShowItemInfo(QnItem item, Vector3 position) {
        Show();
        itemName.SetText(GetLocalText(item.fullItemName));
        itemPicture.SetTexture(ItemManager.LoadItemTexture(item.fullItemName));
        transform.position = position;
    }

    void OnItemInfoHoverPointerUp() {
        Hide();
    }
}
