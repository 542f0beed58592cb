// Stand-in for the host program's module framework (BaseImplementModule), written from the module's calls.
using System.Windows.Forms;
using BaseImplementModule.Commons;

namespace BaseImplementModule.Commons.Functions
{
    /// <summary>
    /// One function of a module. The host finds the subclasses in the plug-in assembly and
    /// activates them by FunctionID.
    /// </summary>
    public abstract class AbsFunction
    {
        public abstract string Description { get; }

        public abstract string FunctionID { get; }

        public abstract string FunctionName { get; }

        /// <summary>
        /// Called by the module each time the function is activated.
        /// </summary>
        public abstract void start();

        public virtual Shortcut ShortCutKey
        {
            get
            {
                return Shortcut.None;
            }
        }

        public object Tag { get; set; }

        public PluginModule Module { get; internal set; }
    }
}
