// Adapter for the OpenMcdf 2.x API that clsSpy calls (CompoundFile, CFStorage, CFStream); only
// OpenMcdf 3.3.0 is served, whose names differ. The reading is handed on to OpenMcdf 3.3.0.
using System.IO;

namespace OpenMcdf
{
    /// <summary>A compound file opened for reading.</summary>
    public class CompoundFile
    {
        private readonly RootStorage root;

        public CompoundFile(string fileName)
        {
            root = global::OpenMcdf.RootStorage.OpenRead(fileName);
            RootStorage = new CFStorage(root);
        }

        public CFStorage RootStorage { get; }

        public void Close()
        {
            root.Dispose();
        }
    }

    /// <summary>A storage of the compound file.</summary>
    public class CFStorage
    {
        private readonly Storage storage;

        internal CFStorage(Storage storage)
        {
            this.storage = storage;
        }

        public CFStorage GetStorage(string storageName)
        {
            return new CFStorage(storage.OpenStorage(storageName));
        }

        public CFStream GetStream(string streamName)
        {
            return new CFStream(storage.OpenStream(streamName));
        }
    }

    /// <summary>A stream of the compound file.</summary>
    public class CFStream
    {
        private readonly CfbStream stream;

        internal CFStream(CfbStream stream)
        {
            this.stream = stream;
        }

        public byte[] GetData()
        {
            using (var data = new MemoryStream())
            {
                stream.Position = 0;
                stream.CopyTo(data);
                return data.ToArray();
            }
        }
    }
}
