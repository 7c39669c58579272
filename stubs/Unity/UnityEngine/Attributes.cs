// Stand-in for the Unity engine's inspector attributes Header and SerializeField (UnityEngine).
using System;

namespace UnityEngine;

[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
public class HeaderAttribute : Attribute
{
    public readonly string header;
    public HeaderAttribute(string header) { this.header = header; }
}

[AttributeUsage(AttributeTargets.Field)]
public sealed class SerializeField : Attribute { }
