/*
 * Saves a playlist as plain text, one full path per line, ordered by the list view's items rather
 * than by the entry list.
 */
using ClassLibrary;
using System.IO;
using System.Windows.Forms;

namespace ImportExport
{
    public class Export
    {

        public void SavePlaylist( ListView listview, string filename, EntryPlaylistList entryPLaylistList)
        {
            StreamWriter sw = new StreamWriter(filename);

            for (int i = 0; i < listview.Items.Count; i++)
            {
                foreach (EntryPlaylist entryPlaylist in entryPLaylistList)
                {
                    // The break writes only the first entry with a matching Tag; an item with no
                    // match writes nothing.
                    if (entryPlaylist.Tag == listview.Items[i].Text)
                    {
                        sw.WriteLine(entryPlaylist.Fullpath);
                        break;
                    }
                }
            }

            sw.Close();
        }

    }
}
