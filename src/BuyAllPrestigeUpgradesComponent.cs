/*
 * Flag component with no data, generated for the input context.
 */
using Entitas;

[Input]
public sealed class BuyAllPrestigeUpgradesComponent : IComponent
{
}
