// Stand-in for Entitas' code-generation attributes. Here they are plain markers: the generated code
// they would drive is written in src/.
using System;

namespace Entitas.CodeGeneration.Attributes {

    public enum EventTarget { Any, Self }
    public enum EventType { Added, Removed }
    public enum CleanupMode { RemoveComponent, DestroyEntity }

    public class ContextAttribute : Attribute {
        public readonly string contextName;
        public ContextAttribute(string contextName) { this.contextName = contextName; }
    }

    public class UniqueAttribute : Attribute { }
    public class PrimaryEntityIndexAttribute : Attribute { }
    public class PostConstructorAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class EventAttribute : Attribute {
        public readonly EventTarget eventTarget;
        public readonly EventType eventType;
        public readonly int priority;

        public EventAttribute(EventTarget eventTarget, EventType eventType = EventType.Added, int priority = 0) {
            this.eventTarget = eventTarget;
            this.eventType = eventType;
            this.priority = priority;
        }
    }

    public class CleanupAttribute : Attribute {
        public readonly CleanupMode cleanupMode;
        public CleanupAttribute(CleanupMode cleanupMode) { this.cleanupMode = cleanupMode; }
    }

    public class DontGenerateAttribute : Attribute {
        public readonly bool generateIndex;
        public DontGenerateAttribute(bool generateIndex = true) { this.generateIndex = generateIndex; }
    }

    public class FlagPrefixAttribute : Attribute {
        public readonly string prefix;
        public FlagPrefixAttribute(string prefix) { this.prefix = prefix; }
    }

    public class ComponentNameAttribute : Attribute {
        public readonly string[] componentNames;
        public ComponentNameAttribute(params string[] componentNames) { this.componentNames = componentNames; }
    }
}
