/*
 * Stores a language code and display name as a database model whose text form is the name.
 */
using SQLite.Net.Attributes;
using OnTrack.DataLayer;

namespace OnTrack
{
    public class DBLanguage : DBModel
    {
        public string LanguageCode { get; set; }

        public string LanguageName { get; set; }

        public override string ToString ()
        {
            return LanguageName;
        }
    }
}
