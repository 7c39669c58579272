/*
 * Holds one countdown's state for QnTimerManager: whole seconds left, a pause flag, the fraction
 * of a second gathered since the last tick, and three callbacks.
 */
using System;

public class QnTimer {
    public int timerValue;
    public bool paused;
    public float secondElapsed;
    public readonly Action<QnTimer> onStart;
    public readonly Action<QnTimer> onTick;
    public readonly Action<QnTimer> onComplete;

    public QnTimer(int seconds, Action<QnTimer> onStart, Action<QnTimer> onTick, Action<QnTimer> onComplete) {
        timerValue = seconds;
        this.onStart = onStart;
        this.onTick = onTick;
        this.onComplete = onComplete;
    }
}
