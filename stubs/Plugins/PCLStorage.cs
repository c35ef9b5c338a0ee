// Stands in for PCLStorage (FileSystem.Current.LocalStorage and folders).
// Working replacement over System.IO: folders are made for real under the app's local storage, which is
// the folder $ONTRACK_DATA_DIR names, else "OnTrack" in the user's local application data (as Plugin.Settings).
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace PCLStorage
{
    public enum CreationCollisionOption
    {
        GenerateUniqueName,
        ReplaceExisting,
        FailIfExists,
        OpenIfExists
    }

    public interface IFolder
    {
        string Name { get; }
        string Path { get; }
        Task<IFolder> CreateFolderAsync(string desiredName, CreationCollisionOption option, CancellationToken cancellationToken = default(CancellationToken));
    }

    public interface IFileSystem
    {
        IFolder LocalStorage { get; }
    }

    public static class FileSystem
    {
        static readonly Lazy<IFileSystem> implementation = new Lazy<IFileSystem>(() => new DesktopFileSystem());

        public static IFileSystem Current
        {
            get { return implementation.Value; }
        }
    }

    public class DesktopFileSystem : IFileSystem
    {
        public IFolder LocalStorage
        {
            get
            {
                var root = Environment.GetEnvironmentVariable("ONTRACK_DATA_DIR");
                if (string.IsNullOrWhiteSpace(root))
                    root = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "OnTrack");
                Directory.CreateDirectory(root);
                return new FileSystemFolder(root);
            }
        }
    }

    public class FileSystemFolder : IFolder
    {
        public FileSystemFolder(string path)
        {
            Path = path;
            Name = System.IO.Path.GetFileName(path.TrimEnd(System.IO.Path.DirectorySeparatorChar));
        }

        public string Name { get; private set; }
        public string Path { get; private set; }

        public Task<IFolder> CreateFolderAsync(string desiredName, CreationCollisionOption option, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The folder is made at once on the calling thread and cancellationToken is never
            // checked, so the task returned is always already complete. PCLStorage does this work
            // off the calling thread and honours the token.
            var path = System.IO.Path.Combine(Path, desiredName);
            if (Directory.Exists(path))
            {
                switch (option)
                {
                    case CreationCollisionOption.FailIfExists:
                        throw new IOException("Folder already exists: " + path);
                    case CreationCollisionOption.ReplaceExisting:
                        Directory.Delete(path, true);
                        break;
                    case CreationCollisionOption.GenerateUniqueName:
                        for (int i = 2; Directory.Exists(path); i++)
                            path = System.IO.Path.Combine(Path, desiredName + " (" + i + ")");
                        break;
                }
            }
            Directory.CreateDirectory(path);
            return Task.FromResult<IFolder>(new FileSystemFolder(path));
        }
    }
}

namespace PCLStorage
{
	// Added for part 007: the library's generated resource ids, which the app's designer (Resource.designer.cs) assigns at start.
	public partial class Resource
	{
		public partial class String
		{
			public static int ApplicationName;
			public static int Hello;
		}
	}
}
