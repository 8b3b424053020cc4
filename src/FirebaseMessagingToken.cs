using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Unique app value holding the latest messaging token.
/// </summary>
[App, Unique]
public sealed class FirebaseMessagingToken : Entitas.IComponent
{
    public string Value;
}
