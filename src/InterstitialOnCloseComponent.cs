/*
 * Data-free flag component whose generated accessor takes the prefix "show" instead of "is".
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[FlagPrefix("show")]
public sealed class InterstitialOnCloseComponent : IComponent { }
