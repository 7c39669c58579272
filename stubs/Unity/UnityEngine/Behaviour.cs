// Stand-in for the Unity engine's Behaviour (UnityEngine).
namespace UnityEngine;

public class Behaviour : Component
{
    public bool enabled { get; set; } = true;
    public bool isActiveAndEnabled => enabled && _state != Dead && _gameObject is not null && _gameObject.activeInHierarchy;
}
