// Stand-in for UnityEngine.Serialization and UnityEngine.Assertions: the game imports them and uses nothing.
namespace UnityEngine.Serialization { }
namespace UnityEngine.Assertions { }
