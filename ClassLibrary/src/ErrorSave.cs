/*
 * Holds five strings describing one entry: title, artist, file name, playlist directory and file
 * path. The single constructor sets all five at once, and each value can later be read or replaced
 * through a plain property.
 */
namespace ClassLibrary
{
    public class ErrorSave
    {
        /// <summary>
        /// Stores each argument as given with no checks, so null or empty strings pass through
        /// unchanged. No parameterless constructor exists, so all five values must be supplied
        /// together.
        /// </summary>
        public ErrorSave(string title, string artist, string filename, string directoryPlaylist, string filePath)
        {
            this.title = title;
            this.artist = artist;
            this.filename = filename;
            this.directoryPlaylist = directoryPlaylist;
            this.filePath = filePath;
        }

        /// <summary>
        /// Declared after the constructor, which C# allows, since field position does not affect
        /// assignment.
        /// </summary>
        string title;
        string artist;
        string filename;
        string directoryPlaylist;
        string filePath;

        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
            }
        }

        public string Artist
        {
            get
            {
                return artist;
            }
            set
            {
                artist = value;
            }
        }

        public string Filename
        {
            get
            {
                return filename;
            }
            set
            {
                filename = value;
            }
        }

        public string DirectoryPlaylist
        {
            get
            {
                return directoryPlaylist;
            }
            set
            {
                directoryPlaylist = value;
            }
        }

        /// <summary>
        /// Like every setter here, this overwrites the stored value without validation.
        /// </summary>
        public string FilePath
        {
            get
            {
                return filePath;
            }
            set
            {
                filePath = value;
            }
        }
    }
}
