// Stand-in for UnityEngine.Serialization and UnityEngine.Assertions: the game imports them and uses nothing. A
// namespace without types does not reach a referencing assembly, so each holds an internal marker class.
namespace UnityEngine.Serialization { internal static class NamespaceMarker { } }
namespace UnityEngine.Assertions { internal static class NamespaceMarker { } }
