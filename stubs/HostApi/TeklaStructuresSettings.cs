// Stand-in for the host CAD program's API (not part of this project): the host's advanced
// options are read from the environment of the process.
using System;

namespace Tekla.Structures
{
    public static class TeklaStructuresSettings
    {
        /// <summary>
        /// Sets value to the environment variable of that name, or to "" when it is unset.
        /// </summary>
        public static void GetAdvancedOption(string name, ref string value)
        {
            value = Environment.GetEnvironmentVariable(name) ?? string.Empty;
        }
    }
}
