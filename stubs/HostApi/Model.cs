// Stand-in for the host CAD program's API (not part of this project): the host runs when
// TS_MODEL_PATH is set, and its value is the open model's folder (empty: no model open).
using System;
using System.Collections.Generic;

namespace Tekla.Structures.Model
{
    public class Model
    {
        public bool GetConnectionStatus()
        {
            return Environment.GetEnvironmentVariable("TS_MODEL_PATH") != null;
        }

        public ModelInfo GetInfo()
        {
            return new ModelInfo { ModelPath = Environment.GetEnvironmentVariable("TS_MODEL_PATH") ?? string.Empty };
        }
    }

    public class ModelInfo
    {
        public string ModelPath { get; set; }
    }

    public class Component
    {
        private readonly Dictionary<string, object> _attributes = new Dictionary<string, object>();

        public string Name { get; set; }
        public int Number { get; set; }

        /// <summary>
        /// The attributes set on this component, for the host's side to read back.
        /// </summary>
        public IDictionary<string, object> Attributes
        {
            get { return _attributes; }
        }

        public bool SetAttribute(string name, int value)
        {
            _attributes[name] = value;
            return true;
        }

        public bool SetAttribute(string name, double value)
        {
            _attributes[name] = value;
            return true;
        }

        public bool SetAttribute(string name, string value)
        {
            _attributes[name] = value;
            return true;
        }
    }
}
