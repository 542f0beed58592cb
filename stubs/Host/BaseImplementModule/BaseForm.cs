// Stand-in for the host program's module framework (BaseImplementModule), written from the module's calls.
using System;
using System.Windows.Forms;
using ISevicesLib.Factories.ImplementFactories;

namespace BaseImplementModule.Commons.Forms
{
    /// <summary>
    /// A module screen shown docked in the space holder's form container.
    /// </summary>
    public class BaseForm : UserControl
    {
        public string FunctionID { get; set; }

        /// <summary>
        /// True when the host marks the signed-in user read-only.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return ClinicData.Current != null && ClinicData.Current.SignedInUserReadOnly;
            }
        }

        public PluginModule Module { get; internal set; }

        /// <summary>
        /// Called once, when the form loads.
        /// </summary>
        public virtual void LoadData()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadData();
        }
    }
}
