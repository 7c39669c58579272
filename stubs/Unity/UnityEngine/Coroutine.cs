// Stand-in for the Unity engine's coroutine and yield instruction types (UnityEngine).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine;

public class YieldInstruction { }

public sealed class WaitForSeconds : YieldInstruction
{
    internal readonly float _seconds;
    public WaitForSeconds(float seconds) { _seconds = seconds; }
}

public class AsyncOperation : YieldInstruction
{
    public virtual bool isDone => true;
}

public sealed class Coroutine : YieldInstruction
{
    internal static readonly List<Coroutine> _all = new List<Coroutine>();
    private readonly MonoBehaviour _owner;
    private readonly Stack<IEnumerator> _stack = new Stack<IEnumerator>();
    private object _wait;
    private double _until;
    private int _frame;
    private bool _done;

    private Coroutine(MonoBehaviour owner, IEnumerator routine)
    {
        _owner = owner;
        _stack.Push(routine);
    }

    internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine)
    {
        var c = new Coroutine(owner, routine);
        _all.Add(c);
        c.Run();
        return c;
    }

    internal static void ResumeDue()
    {
        foreach (var c in _all.ToArray())
        {
            if (c._done) continue;
            // Only destruction ends a coroutine here; Unity also stops coroutines when their
            // GameObject is deactivated, which this stub does not check.
            if (c._owner._state == Object.Dead) c._done = true;
            else if (c.Due) c.Run();
        }
        _all.RemoveAll(c => c._done);
    }

    private bool Due => Time.frameCount > _frame && _wait switch
    {
        WaitForSeconds _ => PlayerLoop._time + 1e-6 >= _until,
        Coroutine c => c._done,
        AsyncOperation op => op.isDone,
        _ => true,
    };

    private void Run()
    {
        while (_stack.Count > 0 && !_done)
        {
            var top = _stack.Peek();
            if (!top.MoveNext()) { _stack.Pop(); continue; }
            if (_done || _owner._state == Object.Dead) break;
            if (top.Current is IEnumerator nested) { _stack.Push(nested); continue; }
            _wait = top.Current;
            _frame = Time.frameCount;
            if (_wait is WaitForSeconds w) _until = PlayerLoop._time + w._seconds;
            return;
        }
        _done = true;
        foreach (var c in _all.ToArray())
            if (!c._done && ReferenceEquals(c._wait, this) && c._owner._state != Object.Dead) c.Run();
    }
}
