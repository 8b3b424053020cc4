// Stand-in for Entitas' visual debugging namespace: src imports it but uses nothing from it.
namespace Entitas.VisualDebugging.Unity { }
