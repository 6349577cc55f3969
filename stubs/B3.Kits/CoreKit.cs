// Replacement of the maker's B3.CoreKit, which can't be had: only the members that the parts call.
using System.Collections.Generic;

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
}
