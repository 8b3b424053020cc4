/*
 * Unique app component holding the current GdprConsent value for the app.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App, Unique]
public sealed class GdprComponent : IComponent {
    public GdprConsent value;
}
