/*
 * Pool of views, looked up by a unique string id through a primary index.
 */
using DesperateDevs.Utils;
using Entitas;
using Entitas.CodeGeneration.Attributes;

public sealed class ObjectPoolComponent : IComponent
{
    [PrimaryEntityIndex]
    public string id;
    
    public ObjectPool<IView> value;
}
