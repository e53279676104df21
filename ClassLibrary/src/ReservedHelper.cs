/*
 * Declares a public class with no members, holding no state or behavior.
 */
namespace ClassLibrary
{
    public class ReservedHelper
    {
    }
}
