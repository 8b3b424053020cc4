// Stand-in for outside namespaces that game files import but use nothing from (I2 Localization, Supyrb,
// Stores, FortuneWheel.Scripts, UnityEngine.Serialization, UnityEngine.Assertions). A namespace without
// types does not reach a referencing assembly, so each holds an internal marker class.
namespace I2.Loc { internal static class NamespaceMarker { } }

namespace Supyrb { internal static class NamespaceMarker { } }

namespace Stores { internal static class NamespaceMarker { } }

namespace FortuneWheel.Scripts { internal static class NamespaceMarker { } }

namespace UnityEngine.Serialization { internal static class NamespaceMarker { } }

namespace UnityEngine.Assertions { internal static class NamespaceMarker { } }
