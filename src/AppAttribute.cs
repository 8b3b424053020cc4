/*
 * Declares the App context attribute used by Entitas code generation.
 */
using Entitas.CodeGeneration.Attributes;

public sealed class AppAttribute : ContextAttribute { public AppAttribute() : base("App") { } }
