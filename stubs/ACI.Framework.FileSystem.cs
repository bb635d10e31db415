// Stand-in for the maker's ACI.Framework.FileSystem library, which no registry serves: only the
// members that ReportUtilities calls. A report file is read as a compound file with OpenMcdf; a tag
// path such as \A\B\NAME.1 is storage A, storage B and stream NAME.1, and a tag's data is the
// text of that stream.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using OpenMcdf;

namespace ACI.Framework.FileSystem
{
    public enum LegacyOpenFlags { ReadOnly }

    public enum FindFirstFlags { FindStream }

    public interface ICompoundStream
    {
        byte[] RawData { get; }
    }

    /// <summary>
    /// Stand-in for the framework's licence check: it always refuses.
    /// </summary>
    public static class LicenseUtilities
    {
        public static bool Validate()
        {
            return false;
        }
    }

    public class ReportFile : IDisposable
    {
        private readonly RootStorage _root;
        private Storage _currentStorage;
        private IEnumerator<string> _foundNames;

        public ReportFile(string path, LegacyOpenFlags openFlags)
        {
            _root = RootStorage.OpenRead(path);
            _currentStorage = _root;
        }

        public bool HasTag(string tagPath)
        {
            return ReadBytes(tagPath) != null;
        }

        /// <summary>
        /// The stream's text, or null when there is no such stream.
        /// </summary>
        public string ReadTagData(string tagPath)
        {
            byte[] data = ReadBytes(tagPath);
            return data == null ? null : Encoding.Default.GetString(data);
        }

        public ICompoundStream ReadStream(string tagPath)
        {
            return new CompoundStream(ReadBytes(tagPath));
        }

        /// <summary>
        /// Makes the storage at the path the current one, from which relative paths and FindFirst
        /// start.
        /// </summary>
        public void ChDir(string path)
        {
            string name;
            Storage parent = FindParent(path, out name);
            Storage storage = null;
            _currentStorage = name == null ? parent : parent != null && parent.TryOpenStorage(name, out storage) ? storage : null;
        }

        /// <summary>
        /// The first name among the entries of the current storage that fits the pattern (* and ?
        /// as wildcards); null when none does. Attachments are storages, so every kind of entry is
        /// listed.
        /// </summary>
        public string FindFirst(string pattern, FindFirstFlags findFlags)
        {
            var fits = new Regex("^" + Regex.Escape(pattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase);
            _foundNames = _currentStorage == null ? null : _currentStorage.EnumerateEntries().Select(entry => entry.Name).Where(name => fits.IsMatch(name)).ToList().GetEnumerator();
            return FindNext();
        }

        /// <summary>
        /// The next name that fits FindFirst's pattern; null at the end.
        /// </summary>
        public string FindNext()
        {
            return _foundNames != null && _foundNames.MoveNext() ? _foundNames.Current : null;
        }

        public void Dispose()
        {
            _root.Dispose();
        }

        /// <summary>
        /// The storage that holds the last name of the path, from the root for a path that starts
        /// with a backslash, else from the current storage; null when one on the way is missing.
        /// </summary>
        private Storage FindParent(string path, out string name)
        {
            string[] names = (path ?? string.Empty).Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
            Storage storage = (path ?? string.Empty).StartsWith(@"\") ? _root : _currentStorage;
            for (int i = 0; i < names.Length - 1 && storage != null; i++)
            {
                Storage child;
                storage = storage.TryOpenStorage(names[i], out child) ? child : null;
            }
            name = names.Length > 0 ? names[names.Length - 1] : null;
            return storage;
        }

        private byte[] ReadBytes(string tagPath)
        {
            string name;
            Storage storage = FindParent(tagPath, out name);
            CfbStream stream;
            if (storage == null || name == null || !storage.TryOpenStream(name, out stream))
            {
                return null;
            }
            using (stream)
            using (var data = new MemoryStream())
            {
                stream.CopyTo(data);
                return data.ToArray();
            }
        }

        private class CompoundStream : ICompoundStream
        {
            public CompoundStream(byte[] rawData)
            {
                RawData = rawData;
            }

            public byte[] RawData { get; }
        }
    }
}
