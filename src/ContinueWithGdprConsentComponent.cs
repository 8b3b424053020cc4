/*
 * Unique app component holding the consent decision; its any-target event notifies listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App, Unique]
[Event(EventTarget.Any)]
public sealed class ContinueWithGdprConsentComponent : IComponent {
    public bool value;
}
