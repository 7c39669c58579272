// Stand-in for the Unity engine's Animator (UnityEngine).
namespace UnityEngine;

public class Animator : Behaviour
{
    public void Play(string stateName) { }
}
