/*
 * Turns a pointer-up into a message while QnGame has input enabled. It sends "On" plus the
 * camel-cased object name plus "PointerUp" up the hierarchy, with its QnElement as the argument,
 * and no receiver is required.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class QnEvent : QnBehaviour, IPointerUpHandler {
    public QnElement Element {
        get { return GetComponent<QnElement>(); }
    }

    public void OnPointerUp(PointerEventData eventData) {
        if (Game.InputEnabled) {
            PointerUp(eventData);
        }
    }

    public virtual void PointerUp(PointerEventData e) {
        SendMessageUpwards("On" + QnUtil.CamelCase(name) + "PointerUp", Element, SendMessageOptions.DontRequireReceiver);
    }
}
