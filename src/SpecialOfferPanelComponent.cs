/*
 * Unique flag marking the entity that carries the automatic special offer panel delay timer.
 */
using Entitas.CodeGeneration.Attributes;

[Unique]
public sealed class SpecialOfferPanelComponent : Entitas.IComponent { }
