// Replacement of the maker's B3.CoreKit, which can't be had: only the members that the parts call.
// Registry reads Microsoft.Win32's registry, which Mono keeps under the user's home.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;

namespace B3.CoreKit {
    /// <summary>
    /// Base class of the kits' controllers, such as ServiceClient.
    /// </summary>
    public class Controller {
    }

    /// <summary>
    /// Named string values; the caller fills the bag.
    /// </summary>
    public class PropertyBag : Dictionary<string, string> {
        /// <summary>
        /// The value stored under name, null where there is none.
        /// </summary>
        public string GetString(string name) {
            string value;
            TryGetValue(name, out value);
            return value;
        }
    }

    /// <summary>
    /// A registry path's names, in order.
    /// </summary>
    public class PropertyPath : List<string> {
    }

    public class StringList : List<string> {
    }

    /// <summary>
    /// Reads a key of the system registry. Its path's first name is the hive, such as CurrentUser.
    /// </summary>
    public class Registry {
        readonly RegistryKey mHive;
        readonly string mPath;

        public Registry(PropertyPath path) {
            mHive = RegistryKey.OpenBaseKey((RegistryHive)Enum.Parse(typeof(RegistryHive), path[0]), RegistryView.Default);
            mPath = string.Join("\\", path.GetRange(1, path.Count - 1));
        }

        /// <summary>
        /// The sub-key name of parent.
        /// </summary>
        public Registry(Registry parent, string name) {
            mHive = parent.mHive;
            mPath = parent.mPath + "\\" + name;
        }

        /// <summary>
        /// The string value stored under name, null where the key or the value is missing.
        /// </summary>
        public string GetAttributeString(string name) {
            using (RegistryKey key = mHive.OpenSubKey(mPath)) {
                return key == null ? null : key.GetValue(name) as string;
            }
        }
    }

    /// <summary>
    /// The address of a file: a local path, or a "resources:" address.
    /// </summary>
    public class Url {
        readonly string mAddress;

        public Url(string address) {
            mAddress = address;
        }

        /// <summary>
        /// The file name without its extension.
        /// </summary>
        public string Name {
            get { return Path.GetFileNameWithoutExtension(mAddress); }
        }

        public string GetFileName() {
            return Path.GetFileName(mAddress);
        }

        public string ToFileSystemPath() {
            return mAddress;
        }
    }

    public static class FileSystem {
        public static string MakeAbsoluteLocalPath(string path) {
            return Path.GetFullPath(path);
        }

        public static bool DoesFileExist(Url url) {
            return File.Exists(url.ToFileSystemPath());
        }
    }
}
