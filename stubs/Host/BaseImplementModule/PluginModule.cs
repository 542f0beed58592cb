// Stand-in for the host program's module framework (BaseImplementModule), written from the module's calls.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using BaseImplementModule.Commons.Forms;
using BaseImplementModule.Commons.Functions;

namespace BaseImplementModule.Commons
{
    /// <summary>
    /// The module object behind every Module property: it holds the plug-in's functions and its
    /// space holder, switches the active function and opens forms.
    /// </summary>
    public class PluginModule
    {
        private readonly List<AbsFunction> functions = new List<AbsFunction>();

        /// <summary>
        /// Creates the plug-in's functions (internal AbsFunction subclasses) and its space holder,
        /// gives each this module, calls Init and activates the basic section MD_08_01.
        /// </summary>
        public PluginModule(Assembly pluginAssembly)
        {
            Mainframe = new Mainframe();
            foreach (Type type in pluginAssembly.GetTypes())
            {
                if (type.IsAbstract)
                {
                    continue;
                }
                if (typeof(AbsFunction).IsAssignableFrom(type))
                {
                    AbsFunction function = (AbsFunction)Activator.CreateInstance(type, true);
                    function.Module = this;
                    functions.Add(function);
                }
                else if (typeof(BaseFormSpaceHolder).IsAssignableFrom(type))
                {
                    SpaceHolder = (BaseFormSpaceHolder)Activator.CreateInstance(type, true);
                    SpaceHolder.Module = this;
                }
            }
            SpaceHolder.Init();
            activeWithFunction("MD_08_01");
        }

        public event EventHandler OnActiveFunction;

        public event EventHandler OnUnActiveFunction;

        public BaseFormSpaceHolder SpaceHolder { get; private set; }

        public AbsFunction ActiveFunction { get; private set; }

        public Mainframe Mainframe { get; private set; }

        public AbsFunction getFunctionWithId(string functionId)
        {
            return functions.Find(f => f.FunctionID == functionId);
        }

        /// <summary>
        /// Deactivates the active function, activates the one with this ID (the events' sender is
        /// the function) and starts it.
        /// </summary>
        public void activeWithFunction(string functionId)
        {
            AbsFunction function = getFunctionWithId(functionId);
            if (function == null)
            {
                throw new ArgumentException("No function with ID " + functionId);
            }
            AbsFunction previous = ActiveFunction;
            if (previous != null && OnUnActiveFunction != null)
            {
                OnUnActiveFunction(previous, EventArgs.Empty);
            }
            ActiveFunction = function;
            if (OnActiveFunction != null)
            {
                OnActiveFunction(function, EventArgs.Empty);
            }
            function.start();
        }

        /// <summary>
        /// Creates a form of this type. A BaseForm replaces the one in the space holder's form
        /// container; a BaseDialog opens as a modeless window. Each loads its data when it loads.
        /// </summary>
        public void Show(Type formType)
        {
            object form = Activator.CreateInstance(formType);
            BaseForm baseForm = form as BaseForm;
            if (baseForm == null)
            {
                BaseDialog dialog = (BaseDialog)form;
                dialog.Module = this;
                dialog.Show();
                return;
            }
            baseForm.Module = this;
            baseForm.Dock = DockStyle.Fill;
            Control.ControlCollection container = SpaceHolder.FormContainer;
            while (container.Count > 0)
            {
                container[0].Dispose();
            }
            container.Add(baseForm);
            ShowContainer(container.Owner);
        }

        /// <summary>
        /// The container starts hidden; it is given the space holder's area below its other
        /// controls (it keeps its anchors, so it follows later resizes) and shown.
        /// </summary>
        private void ShowContainer(Control panel)
        {
            int top = 0;
            foreach (Control control in SpaceHolder.Controls)
            {
                if (control != panel)
                {
                    top = Math.Max(top, control.Bottom);
                }
            }
            panel.SetBounds(0, top, SpaceHolder.ClientSize.Width, Math.Max(0, SpaceHolder.ClientSize.Height - top));
            panel.Visible = true;
        }
    }
}
