// Stand-in for Entitas' code-generation attributes. Here they are plain markers: the generated code
// they would drive is written in src/.
using System;

namespace Entitas.CodeGeneration.Attributes {

    public enum EventTarget { Any, Self }
    public enum EventType { Added, Removed }
    public enum CleanupMode { RemoveComponent, DestroyEntity }

    public class ContextAttribute : Attribute {
        /// <summary>
        /// The name is dropped in this stub, while Entitas keeps it for its code generator to read.
        /// </summary>
        public ContextAttribute(string contextName) { }
    }

    public class UniqueAttribute : Attribute { }
    public class PrimaryEntityIndexAttribute : Attribute { }
    public class PostConstructorAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class EventAttribute : Attribute {
        public EventAttribute(EventTarget eventTarget, EventType eventType = EventType.Added, int priority = 0) { }
    }

    public class CleanupAttribute : Attribute {
        public CleanupAttribute(CleanupMode cleanupMode) { }
    }

    public class DontGenerateAttribute : Attribute {
        public DontGenerateAttribute(bool generateIndex = true) { }
    }

    public class FlagPrefixAttribute : Attribute {
        public FlagPrefixAttribute(string prefix) { }
    }

    public class ComponentNameAttribute : Attribute {
        public ComponentNameAttribute(params string[] componentNames) { }
    }
}
