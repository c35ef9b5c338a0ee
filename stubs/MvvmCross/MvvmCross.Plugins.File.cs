// Stands in for the MvvmCross 4 File plugin (namespace MvvmCross.Plugins.File): a working replacement over the
// disk. Relative paths are under RootFolder (the app's files folder; a temp folder unless the platform sets it).
using System;
using System.Collections.Generic;
using System.IO;
using MvvmCross.Platform;

namespace MvvmCross.Plugins.File
{
    public interface IMvxFileStore
    {
        string PathCombine(string items0, string items1);

        string NativePath(string path);

        bool Exists(string path);

        bool FolderExists(string folderPath);

        void EnsureFolderExists(string folderPath);

        IEnumerable<string> GetFilesIn(string folderPath);

        void DeleteFile(string path);

        void DeleteFolder(string folderPath, bool recursive);

        void WriteFile(string path, string contents);

        void WriteFile(string path, IEnumerable<byte> contents);

        bool TryReadTextFile(string path, out string contents);

        Stream OpenRead(string path);

        bool TryReadBinaryFile(string path, out byte[] contents);
    }

    public class MvxFileStore : IMvxFileStore
    {
        public MvxFileStore(string rootFolder = null)
        {
            RootFolder = rootFolder ?? Path.Combine(Path.GetTempPath(), "ontrack-files");
        }

        public string RootFolder { get; set; }

        public string PathCombine(string items0, string items1)
        {
            return Path.Combine(items0, items1);
        }

        public string NativePath(string path)
        {
            return Path.IsPathRooted(path) ? path : Path.Combine(RootFolder, path);
        }

        public bool Exists(string path)
        {
            return System.IO.File.Exists(NativePath(path));
        }

        public bool FolderExists(string folderPath)
        {
            return Directory.Exists(NativePath(folderPath));
        }

        public void EnsureFolderExists(string folderPath)
        {
            Directory.CreateDirectory(NativePath(folderPath));
        }

        /// <summary>The files of the folder, as paths the other calls take.</summary>
        public IEnumerable<string> GetFilesIn(string folderPath)
        {
            var list = new List<string>();
            if (!FolderExists(folderPath))
            {
                return list;
            }
            foreach (var file in Directory.GetFiles(NativePath(folderPath)))
            {
                list.Add(Path.IsPathRooted(folderPath) ? file : Path.Combine(folderPath, Path.GetFileName(file)));
            }
            return list;
        }

        public void DeleteFile(string path)
        {
            var full = NativePath(path);
            if (System.IO.File.Exists(full))
            {
                System.IO.File.Delete(full);
            }
        }

        public void DeleteFolder(string folderPath, bool recursive)
        {
            var full = NativePath(folderPath);
            if (Directory.Exists(full))
            {
                Directory.Delete(full, recursive);
            }
        }

        public void WriteFile(string path, string contents)
        {
            var full = NativePath(path);
            Directory.CreateDirectory(Path.GetDirectoryName(full));
            System.IO.File.WriteAllText(full, contents);
        }

        public void WriteFile(string path, IEnumerable<byte> contents)
        {
            var full = NativePath(path);
            Directory.CreateDirectory(Path.GetDirectoryName(full));
            System.IO.File.WriteAllBytes(full, contents is byte[] bytes ? bytes : new List<byte>(contents).ToArray());
        }

        public Stream OpenRead(string path)
        {
            return System.IO.File.OpenRead(NativePath(path));
        }

        public bool TryReadTextFile(string path, out string contents)
        {
            contents = Exists(path) ? System.IO.File.ReadAllText(NativePath(path)) : null;
            return contents != null;
        }

        public bool TryReadBinaryFile(string path, out byte[] contents)
        {
            contents = Exists(path) ? System.IO.File.ReadAllBytes(NativePath(path)) : null;
            return contents != null;
        }
    }

    public class PluginLoader
    {
        public static readonly PluginLoader Instance = new PluginLoader();

        public void EnsureLoaded()
        {
            // This stub registers the store directly and keeps one that is already registered.
            // MvvmCross instead loads the platform part of the plugin through its plugin manager.
            if (!Mvx.CanResolve<IMvxFileStore>())
            {
                // On the phone the store is the app's files folder, as MvvmCross's Android file store.
                Mvx.RegisterSingleton<IMvxFileStore>(new MvxFileStore(Android.App.Application.Context?.FilesDir.AbsolutePath));
            }
        }
    }
}
