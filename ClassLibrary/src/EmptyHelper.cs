/*
 * Declares a class with no members, holding no state or behavior.
 */
namespace ClassLibrary
{
    /// <summary>
    /// Internal by default, so it cannot be seen outside this assembly.
    /// </summary>
    class EmptyHelper
    {
    }
}
