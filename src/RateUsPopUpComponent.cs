/*
 * Flag for the single entity that stands for the pending rate-us popup.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique]
public sealed class RateUsPopUpComponent : IComponent { }
