/*
 * In Initialize it checks Firebase dependencies asynchronously and subscribes to token and message
 * events only when they are available. Each token replaces a unique app value, and each message
 * becomes a new app entity that the cleanup destroys.
 */
using Entitas;
using Firebase;
using Firebase.Messaging;
using UnityEngine;

public sealed class FirebaseMessagingSystem : IInitializeSystem
{
    readonly Contexts _contexts;

    public FirebaseMessagingSystem(Contexts contexts)
    {
        _contexts = contexts;
    }

    public void Initialize()
    {
        // ContinueWith without a scheduler runs the callback on a thread-pool thread after the
        // check finishes, not on Unity's main thread.
        FirebaseApp.CheckAndFixDependenciesAsync().ContinueWith(task => {
            // Result does not block here because the task has already finished. If the task
            // faulted, reading Result throws inside the continuation.
            var dependencyStatus = task.Result;
            if (dependencyStatus == DependencyStatus.Available) {
                Debug.Log("Firebase should be good to go!");
                FirebaseMessaging.TokenReceived += OnTokenReceived;
                FirebaseMessaging.MessageReceived += OnMessageReceived;
              } else {
                Debug.LogError(
                  string.Format("Could not resolve all Firebase dependencies: {0}",
                                dependencyStatus));
                // Firebase Unity SDK is not safe to use here.
              }
        });
    }

    void OnTokenReceived(object sender, TokenReceivedEventArgs args)
    {
        // Replace keeps a single token, so each newly received token overwrites the previous one.
        _contexts.app.ReplaceFirebaseMessagingToken(args.Token);
        Debug.Log("Received Firebase Token");
    }

    void OnMessageReceived(object sender,  MessageReceivedEventArgs args)
    {
        // A new entity is created for each message, so every message received within a frame stays
        // available until cleanup.
        _contexts.app.CreateEntity().AddFirebaseMessagingMessage(args.Message);
        Debug.Log(string.Format("Received Firebase Message: {0}", args.Message));
    }
}
