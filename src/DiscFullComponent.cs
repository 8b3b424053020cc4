/*
 * Unique flag in the app context; adding it makes DiscFullSystem open the disc full panel.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique, App]
public class DiscFullComponent : IComponent { }
