/// <summary>
/// Wraps the messaging system in a Feature for AppSystems.
/// </summary>
public sealed class FirebaseSystems : Feature
{
    public FirebaseSystems(Contexts contexts)
    {
        Add(new FirebaseMessagingSystem(contexts));
    }
}
