/// <summary>
/// Feature that groups the App cleanup systems; its only system is
/// DestroyFirebaseMessagingMessageAppSystem.
/// </summary>
public sealed class AppCleanupSystems : Feature {
        public AppCleanupSystems(Contexts contexts) {
                Add(new DestroyFirebaseMessagingMessageAppSystem(contexts));
        }
}
