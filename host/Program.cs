// The example host: does the host program's part for the reports module and no more. It has the
// stand-in server load the data file, hands the module's assembly to the stand-in host, and shows
// the module's panel in a main window.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BaseImplementModule.Commons;
using ISevicesLib.Factories.ImplementFactories;

namespace ReportHost
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            ClinicData.Load(args.Length > 0 ? args[0]
                : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "clinic-data.xml"));
            Application.EnableVisualStyles();
            Form main = new Form();
            main.Text = "Báo cáo";
            main.Size = new Size(1150, 800);
            PluginModule module = new PluginModule(typeof(ReportManager.FormSpaceHolder).Assembly);
            module.SpaceHolder.Dock = DockStyle.Fill;
            main.Controls.Add(module.SpaceHolder);
            Application.Run(main);
        }
    }
}
