// Stand-in for the Unity engine's Animator (UnityEngine).
namespace UnityEngine;

public class Animator : Behaviour
{
    public string currentState { get; private set; }
    public void Play(string stateName) => currentState = stateName;
}
