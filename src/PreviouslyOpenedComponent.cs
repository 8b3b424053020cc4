/*
 * Flag component that the money flyer copies to its panel and sets on itself after a click.
 */
using Entitas;

public sealed class PreviouslyOpenedComponent : IComponent { }
