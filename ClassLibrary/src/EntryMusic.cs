/*
 * Holds one file's metadata as mutable strings: full path, tag, extension, title, artist, album
 * and genre. Each field is exposed through a plain get/set property. Three constructors fill
 * different subsets of the fields, and any field a constructor skips stays null until a setter
 * assigns it. The full constructor reduces the artist and genre arrays to a single string each.
 */
using System;

namespace ClassLibrary
{
    public class EntryMusic
    {
        string fullpath;
        string tag, extension, title, artist, album, genre;

        /// <summary>
        /// Leaves every field null until the properties are assigned.
        /// </summary>
        public EntryMusic() { }

        /// <summary>
        /// Only element 0 of the artist and genre arrays is kept. For example, artist {"A", "B"}
        /// stores "A".
        /// </summary>
        public EntryMusic(String fullpath, String tag, String extension, String title, String[] artist, String album, String[] genre)
        {
            this.fullpath = fullpath;
            this.tag = tag;
            this.extension = extension;
            this.title = title;
            // The if governs the whole try/catch, so a null array skips it and the field stays
            // null. An empty array throws IndexOutOfRangeException at index 0, which the bare
            // catch turns into String.Empty.
            if (artist != null)
            try{
                this.artist = artist[0];
            }catch{
                this.artist = String.Empty;
            }
            this.album = album;
            if (genre != null)
            try{
                this.genre = genre[0];
            }catch{
                this.genre = String.Empty;
            }
            
            
        }

        /// <summary>
        /// Sets only path, tag and extension, so Title, Artist, Album and Genre return null until
        /// they are set.
        /// </summary>
        public EntryMusic(String fullpath, String tag, String extension)
        {
            this.fullpath = fullpath;
            this.tag = tag;
            this.extension = extension;                        

        }

        public String Fullpath
        {
            get
            {
                return fullpath;
            }
            set
            {
                fullpath = value;
            }
        }

        public String Tag
        {
            get
            {
                return tag;
            }
            set
            {
                tag = value;
            }
        }

        public String Extension
        {
            get
            {
                return extension;
            }
            set
            {
                extension = value;
            }
        }

        public String Title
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

        public String Artist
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

        public String Album
        {
            get
            {
                return album;
            }
            set
            {
                album = value;
            }
        }

        public String Genre
        {
            get
            {
                return genre;
            }
            set
            {
                genre = value;
            }
        }

    }
}
