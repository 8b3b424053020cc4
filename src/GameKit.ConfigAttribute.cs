using System;

namespace GameKit
{
    /// <summary>
    /// Marks an interface as one of the kit's config contracts, each backed by a config asset.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class ConfigAttribute : Attribute
    {
    }
}
