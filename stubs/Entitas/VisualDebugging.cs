// Stand-in for Entitas' visual debugging namespace: src imports it but uses nothing from it. A namespace
// without types does not reach a referencing assembly, so it holds an internal marker class.
namespace Entitas.VisualDebugging.Unity { internal static class NamespaceMarker { } }
