// Stand-in for the ZipStorer unpacker, which is not available here. It hands the work to the
// framework's ZipArchive.
namespace System.IO.Compression
{
    public static class ZipStorer
    {
        /// <summary>
        /// Extracts every entry of the zip under the folder, keeping subfolders and overwriting
        /// files, and reports the percent done, from 0 to 100, as entries finish.
        /// </summary>
        public static void ExtractZip(Stream zipStream, string folder, Action<int> progress)
        {
            zipStream.Position = 0;
            using (ZipArchive archive = new ZipArchive(zipStream, ZipArchiveMode.Read, true))
            {
                progress(0);
                int done = 0;
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    string path = Path.Combine(folder, entry.FullName);
                    if (entry.FullName.EndsWith("/"))
                        Directory.CreateDirectory(path);
                    else
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(path));
                        entry.ExtractToFile(path, true);
                    }
                    done++;
                    progress(done * 100 / archive.Entries.Count);
                }
            }
        }
    }
}
