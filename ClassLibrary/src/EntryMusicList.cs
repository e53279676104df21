/*
 * Subclasses ArrayList without adding members, so items are stored untyped and any object is
 * accepted.
 */
namespace ClassLibrary
{
    public class EntryMusicList : System.Collections.ArrayList
    {
    }
}
