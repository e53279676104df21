/*
 * Reads a playlist text file, one song path per line, into a new entry list, first raising
 * FillTextbox with the playlist's file name. Each entry stores the full path, the file name as its
 * Tag, and the extension.
 */
using System.IO;
using ClassLibrary;

namespace ImportExport
{
    public class Import
    {
         public delegate void NameOfPlaylistHandler(NameOfPlaylistEventArgs e);
         public event NameOfPlaylistHandler FillTextbox;

        public EntryPlaylistList LoadPlaylist( string filePath )
        {
            // A missing file returns null rather than an empty list, and raises no event.
            if( System.IO.File.Exists( filePath ) )
            {
                FileInfo nameOfPlaylist = new FileInfo( filePath );
                if( FillTextbox != null )
                {
                    FillTextbox( new NameOfPlaylistEventArgs( nameOfPlaylist.Name ) );
                }
                EntryPlaylistList epl = new EntryPlaylistList();
                StreamReader sr = new StreamReader( filePath );
                string filename;

                while( ( filename = sr.ReadLine() ) != null )
                {
                    // Relative lines resolve against the current directory; "a.mp3" gives Tag
                    // "a.mp3" and Extension ".mp3".
                    FileInfo songInfo = new FileInfo( filename );
                    EntryPlaylist ep = new EntryPlaylist();
                    ep.Fullpath = songInfo.FullName;
                    ep.Tag = songInfo.Name;
                    ep.Extension = songInfo.Extension;
                    epl.Add( ep );
                }
                sr.Close();
                return epl;
            }
            return null;
        }
    }

    public class NameOfPlaylistEventArgs
    {
        public NameOfPlaylistEventArgs( string nameOfPlaylist ) { NameOfPlaylist = nameOfPlaylist; }
        private string nameOfPlaylist;

        public string NameOfPlaylist
        {
            get { return nameOfPlaylist; }
            set { nameOfPlaylist = value; }
        }
    }
}
