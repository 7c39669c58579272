/*
 * Counts down named QnTimer objects once per frame. AddTimer stores a timer under its name,
 * replacing any held there, and calls its onStart, and Update ticks the unpaused ones. The pause,
 * resume, value and lookup methods use the dictionary indexer, so they throw KeyNotFoundException
 * for a name not held.
 */
using System.Collections.Generic;
using UnityEngine;

public class QnTimerManager : TGlobalSingleton<QnTimerManager> {
    readonly Dictionary<string, QnTimer> _timers = new Dictionary<string, QnTimer>();

    public void AddTimer(string timerName, QnTimer timer) {
        _timers[timerName] = timer;
        timer.onStart(timer);
    }

    public bool IsTimerActive(string timerName) {
        return _timers.ContainsKey(timerName);
    }

    public void PauseTimer(string timerName) {
        _timers[timerName].paused = true;
    }

    public void ResumeTimer(string timerName) {
        _timers[timerName].paused = false;
    }

    public void UpdateTimerTime(string timerName, int value) {
        _timers[timerName].timerValue = value;
    }

    public QnTimer GetTimer(string timerName) {
        return _timers[timerName];
    }

    public void RemoveTimer(string timerName) {
        _timers.Remove(timerName);
    }

    void Update() {
        // Loops over a copy, because the removal below or a callback that adds or removes timers
        // would otherwise change the dictionary during enumeration.
        foreach (KeyValuePair<string, QnTimer> pair in new List<KeyValuePair<string, QnTimer>>(_timers)) {
            QnTimer timer = pair.Value;
            if (timer.paused) {
                continue;
            }
            timer.secondElapsed += Time.deltaTime;
            if (timer.secondElapsed < 1f) {
                continue;
            }
            // At most one second is taken per frame: after a 2.5 s frame, 1.5 s stays, and the
            // next frame gives the next tick.
            timer.secondElapsed -= 1f;
            timer.timerValue--;
            timer.onTick(timer);
            // The timer is removed before onComplete runs, so the callback can add a new timer
            // under the same name without it being dropped.
            if (timer.timerValue <= 0) {
                _timers.Remove(pair.Key);
                timer.onComplete(timer);
            }
        }
    }
}
