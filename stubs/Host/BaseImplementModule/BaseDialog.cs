// Stand-in for the host program's module framework (BaseImplementModule), written from the module's calls.
using System;
using System.Windows.Forms;
using ISevicesLib.Factories.ImplementFactories;

namespace BaseImplementModule.Commons.Forms
{
    /// <summary>
    /// A module window; Module.Show opens it modeless with its Module set.
    /// </summary>
    public class BaseDialog : Form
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

        /// <summary>
        /// Shows the wait cursor while loading.
        /// </summary>
        protected void setLoadingState(bool loading)
        {
            UseWaitCursor = loading;
        }
    }
}
