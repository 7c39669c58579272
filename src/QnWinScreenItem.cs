/*
 * On pointer release, shows info for the item named like this object, shifted right by a quarter
 * of its sprite width plus 0.05.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class QnWinScreenItem : QnEvent {

    Vector3 _correctPosition;

    public override void PointerUp(PointerEventData e) {
        _correctPosition = transform.position;
        _correctPosition.x += Element._image.sprite.bounds.extents.x / 2f + 0.05f;
        Hud.itemInfoHover.ShowItemInfo(ItemManager.GetItem(name), _correctPosition);
    }
}
