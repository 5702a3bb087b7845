// Stand-in for the host CAD program's API (not part of this project): the host's current dialog
// values are the ones that the host's side (the library's example, or a test) puts in CurrentValues.
using System.Collections;

namespace Tekla.Structures.Internal
{
    public class StructuresDataStorage
    {
        public static readonly Hashtable CurrentValues = new Hashtable();

        /// <summary>
        /// A copy of the host's current dialog values.
        /// </summary>
        public IDictionary GetVariables()
        {
            return new Hashtable(CurrentValues);
        }
    }
}
