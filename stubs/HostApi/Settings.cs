// Stand-in for the host CAD program's API (not part of this project): the host's settings are
// read from the environment of the process.
using System;

namespace Tekla.Structures.Datatype
{
    public static class Settings
    {
        /// <summary>
        /// The environment variable of that name, or null when it is unset.
        /// </summary>
        public static object GetValue(string name)
        {
            return Environment.GetEnvironmentVariable(name);
        }
    }
}
