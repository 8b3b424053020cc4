/*
 * Holds one received message; its entity is destroyed at cleanup.
 */
using Entitas.CodeGeneration.Attributes;
using Firebase.Messaging;

[App, Cleanup(CleanupMode.DestroyEntity)]
public sealed class FirebaseMessagingMessage : Entitas.IComponent
{
    public FirebaseMessage Value;
}
