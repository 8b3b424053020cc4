/*
 * Marker component with no data; its presence is the signal.
 */
using Entitas;


public sealed class TutorialHandComponent : IComponent
{
}
