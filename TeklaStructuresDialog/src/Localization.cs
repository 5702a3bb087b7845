using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace Tekla.Structures.Dialog
{
    /// <summary>
    /// Texts read from a localization file, which holds an element per id with a child per
    /// language, for example &lt;String Id="albl_Model"&gt;&lt;enu&gt;Model&lt;/enu&gt;&lt;/String&gt;.
    /// </summary>
    public class Localization
    {
        private readonly Dictionary<string, XmlElement> _strings = new Dictionary<string, XmlElement>();

        /// <summary>
        /// The language code, such as "enu", whose texts are used.
        /// </summary>
        public string Language { get; set; }

        public void LoadFile(string path)
        {
            XmlDocument document = new XmlDocument();
            document.Load(path);
            foreach (XmlElement element in document.GetElementsByTagName("String"))
            {
                _strings[element.GetAttribute("Id")] = element;
            }
        }

        /// <summary>
        /// Sets the Text of the control, and of every control within it, to the text of its id.
        /// </summary>
        public void Localize(Control control)
        {
            control.Text = GetText(control.Text);
            foreach (Control child in control.Controls)
            {
                Localize(child);
            }
        }

        /// <summary>
        /// The text of id in Language, or id itself when the file holds none.
        /// </summary>
        public string GetText(string id)
        {
            XmlElement element;
            if (_strings.TryGetValue(id, out element) && element[Language] != null)
            {
                return element[Language].InnerText;
            }
            return id;
        }
    }
}
