/*
 * Unique flag component whose presence raises an event to any listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

[Unique]
[Event(EventTarget.Any)]
public sealed class NoAdsComponent : IComponent { }
