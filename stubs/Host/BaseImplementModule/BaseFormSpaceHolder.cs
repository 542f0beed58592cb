// Stand-in for the host program's module framework (BaseImplementModule), written from the module's calls.
using System.Windows.Forms;

namespace BaseImplementModule.Commons.Forms
{
    /// <summary>
    /// The module's panel: a header strip for the section links, and a container for the forms
    /// the module shows.
    /// </summary>
    public abstract class BaseFormSpaceHolder : UserControl
    {
        protected Panel headerPanel_FunctionButton;

        protected BaseFormSpaceHolder()
        {
            headerPanel_FunctionButton = new Panel();
            headerPanel_FunctionButton.Name = "headerPanel_FunctionButton";
            headerPanel_FunctionButton.Location = new System.Drawing.Point(0, 0);
            Controls.Add(headerPanel_FunctionButton);
        }

        public PluginModule Module { get; internal set; }

        /// <summary>
        /// Called by the module once its functions are registered.
        /// </summary>
        public virtual void Init()
        {
        }

        /// <summary>
        /// Where the module docks the BaseForm it shows.
        /// </summary>
        public abstract Control.ControlCollection FormContainer { get; }
    }
}
