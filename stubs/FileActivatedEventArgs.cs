// Stand-in for the Windows Runtime's file activation arguments and storage items, which are not here:
// the host makes them from the file paths it is given.
using System.Collections.Generic;
using System.Linq;
using Windows.Storage;

namespace Windows.ApplicationModel.Activation
{
    public class FileActivatedEventArgs
    {
        public FileActivatedEventArgs(IEnumerable<string> paths)
        {
            Files = paths.Select(path => new StorageFile(path)).ToList<IStorageItem>();
        }

        public IReadOnlyList<IStorageItem> Files { get; }
    }
}

namespace Windows.Storage
{
    public interface IStorageItem
    {
        string Name { get; }
    }

    public class StorageFile : IStorageItem
    {
        private readonly string _path;

        public StorageFile(string path)
        {
            _path = path;
        }

        public string Name
        {
            get { return System.IO.Path.GetFileName(_path); }
        }
    }
}
