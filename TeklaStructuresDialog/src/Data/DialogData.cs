/*
 * Caches the variables read from a StructuresDataStorage, along with the component number and name
 * they were taken for, then copies them into a matching Component's attributes.
 * GetCurrentValuesFromTs must run first, and each call replaces the shared static snapshot.
 */
using System.Collections;

using Tekla.Structures.Internal;

using Tekla.Structures.Model;

namespace Tekla.Structures.Dialog.Data
{
    public static class DialogData
    {
        private static IDictionary _dictionary;
        private static string _componentName;
        private static int _componentNumber;

        public static bool SetCurrentValues(this Component component)
        {
            // Returns false without touching the component if it is null, its name or number
            // differs from the cached pair, or there is no snapshot or it has no keys.
            if (component == null ||
                !component.Name.Equals(_componentName) || component.Number != _componentNumber ||
                _dictionary == null || _dictionary.Keys.Count == 0)
                return false;

            object value;

            foreach (object key in _dictionary.Keys)
            {
                value = _dictionary[key];
                // Only int, double and string values are written, and values of any other type are
                // skipped.
                if (value is int)
                    component.SetAttribute(key as string, (int)value);
                else if (value is double)
                    component.SetAttribute(key as string, (double)value);
                else if (value is string)
                    component.SetAttribute(key as string, (string)value);
            }
               
            return true;
        }

        internal static void GetCurrentValuesFromTs(int componentNumber, string componentName)
        {
            var dataStorage = new StructuresDataStorage();
            _dictionary = dataStorage.GetVariables();
            _componentNumber = componentNumber;
            _componentName = componentName;
        }
    }
}
