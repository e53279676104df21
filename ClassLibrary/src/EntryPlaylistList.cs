/*
 * Subclasses ArrayList with no added members, so element types are not enforced.
 */
namespace ClassLibrary
{
    public class EntryPlaylistList : System.Collections.ArrayList
    {
    }
}
