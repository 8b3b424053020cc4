/// <summary>
/// Declares the Input context attribute, passing the name "Input" to its base.
/// </summary>
public sealed class InputAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {

    public InputAttribute() : base("Input") {
    }
}
