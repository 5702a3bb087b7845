using System.Windows.Forms;

namespace Tekla.Structures.Dialog
{
    /// <summary>
    /// The base of an application's main form: it carries the form's localization and the
    /// extender that the designer code fills, and tells whether the host program runs.
    /// </summary>
    public class ApplicationFormBase : Form
    {
        /// <summary>
        /// Created with the form, so that it exists when the subclass's InitializeComponent runs.
        /// </summary>
        protected StructuresExtender structuresExtender = new StructuresExtender();

        public Localization Localization { get; private set; }

        /// <summary>
        /// Called right after InitializeComponent; readies the localization that the form's later
        /// calls use.
        /// </summary>
        protected void InitializeForm()
        {
            Localization = new Localization();
        }

        /// <summary>
        /// Whether the host program runs.
        /// </summary>
        protected bool GetConnectionStatus()
        {
            return new Tekla.Structures.Model.Model().GetConnectionStatus();
        }
    }
}
