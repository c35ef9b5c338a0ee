using System;
namespace OnTrack
{
    ///<summary>
    ///StringExtension
    ///
    ///String Extension methods
    ///
    ///</summary>
    public static class StringExtension
    {
        /// <summary>
        ///     Appends a relative or absolute path to a relative or absolute base path
        /// </summary>
        /// <param name="str">Base path, used to normalize the result path</param>
        /// <param name="subPath">Path to append to the base path</param>
        /// <param name="separator">Character that should separate path elements. Defaults to forward slash '/'</param>
        /// <param name="trimExtraSeparators">
        ///     Whether additional trailing or leading separators should be removed during normalization
        /// </param>
        /// <returns>A path string combining both the base and subPath normalized to a single path</returns>
        public static string AppendPath(this string str, string subPath, char separator = '/', bool trimExtraSeparators = true)
        {
            // When either input is null or whitespace, str is returned as it was, untrimmed.
            var result = str;
            if (!string            .IsNullOrWhiteSpace(str) &&
                !string            .IsNullOrWhiteSpace(subPath))
            {
                // Trailing separators on the base are always removed, whatever trimExtraSeparators
                // says, so "a/b/ " + "c" gives "a/b/c".
                result = str.Trim().TrimEnd(separator, ' ', '\t'); ;
                var trimmedSubPath = subPath.Trim();

                if (trimExtraSeparators)
                {
                    result = result       .TrimEnd(separator, ' ', '\t');
                    // Leading separators on subPath are only removed when this is set; with false,
                    // "a" + "/c" gives "a//c".
                    trimmedSubPath = trimmedSubPath.TrimStart(separator, ' ', '\t');
                }

                // A subPath made only of separators trims to empty, so "a/" + "//" gives "a" with
                // no separator added.
                if (0 < trimmedSubPath.Length)
                {
                    result = result + separator + trimmedSubPath;
                }
            }

            return result;
        }
    }
}
