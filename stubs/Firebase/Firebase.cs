// Stand-in for the Firebase Unity SDK (Firebase, Firebase.Messaging): dependencies are always available,
// and no token or message ever arrives.
using System;
using System.Threading.Tasks;

namespace Firebase
{
    public enum DependencyStatus { Available }

    public sealed class FirebaseApp
    {
        public static Task<DependencyStatus> CheckAndFixDependenciesAsync() =>
            Task.FromResult(DependencyStatus.Available);
    }
}

namespace Firebase.Messaging
{
    public sealed class FirebaseMessage { }

    public sealed class TokenReceivedEventArgs : EventArgs
    {
        public string Token { get; }
    }

    public sealed class MessageReceivedEventArgs : EventArgs
    {
        public FirebaseMessage Message { get; }
    }

    public static class FirebaseMessaging
    {
        public static event EventHandler<TokenReceivedEventArgs> TokenReceived;
        public static event EventHandler<MessageReceivedEventArgs> MessageReceived;
    }
}
