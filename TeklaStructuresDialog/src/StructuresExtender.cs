/*
 * Records the strings that designer code assigns to controls, in one map per kind keyed by the
 * control object. A second call for the same control replaces the first value, and a null control
 * throws from the dictionary.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Tekla.Structures.Dialog
{
    /// <summary>
    /// Keeps, per control, the attribute name, attribute type name and bind property name that the
    /// designer code sets.
    /// </summary>
    public class StructuresExtender
    {
        private readonly Dictionary<Control, string> _attributeNames = new Dictionary<Control, string>();
        private readonly Dictionary<Control, string> _attributeTypeNames = new Dictionary<Control, string>();
        private readonly Dictionary<Control, string> _bindPropertyNames = new Dictionary<Control, string>();

        /// <summary>
        /// The indexer is used rather than Add, so a repeated assignment overwrites the entry
        /// instead of throwing.
        /// </summary>
        public void SetAttributeName(Control control, string attributeName)
        {
            _attributeNames[control] = attributeName;
        }

        public void SetAttributeTypeName(Control control, string attributeTypeName)
        {
            _attributeTypeNames[control] = attributeTypeName;
        }

        public void SetBindPropertyName(Control control, string bindPropertyName)
        {
            _bindPropertyNames[control] = bindPropertyName;
        }
    }
}
