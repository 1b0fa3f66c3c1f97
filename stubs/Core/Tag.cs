/*
 * Stand-in for the host application's core assemblies, which can't be had here: the tag that
 * names a host object. Written from the callers in src/; only the members they use.
 */
namespace NXOpen
{
    /// <summary>
    /// A host object's identifier. Zero is no object.
    /// </summary>
    public enum Tag : uint
    {
        Null = 0
    }
}
