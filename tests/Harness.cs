// Test helper: runs a test on a UI thread of its own, with the stand-in server on the test data
// and the stand-in host over the ReportManager assembly, joined as the example host joins them.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using BaseImplementModule.Commons;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using ExControls;
using ISevicesLib.Factories.ImplementFactories;
using SupportLibrary.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ReportManager.Tests
{
    public sealed class Harness
    {
        public PluginModule Module { get; private set; }

        public Form Main { get; private set; }

        /// <summary>
        /// The texts the module's message boxes would have shown, in order.
        /// </summary>
        public List<string> Messages { get; } = new List<string>();

        /// <summary>
        /// Loads tests/test-data.xml, changed first by vary when given, into the stand-in server,
        /// starts the module in a main window and runs the test (figures in en-US); every window is
        /// closed after.
        /// </summary>
        public static void Run(Action<Harness> test, Func<string, string> vary = null)
        {
            Exception failure = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                Work.Add(() =>
                {
                    try
                    {
                        RunHere(test, vary);
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                    }
                    done.Set();
                });
                done.Wait();
            }
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        /// <summary>
        /// Every test runs on this one UI thread, as the program's windows do; Mono's WinForms hands
        /// background results back to the first thread that made a window.
        /// </summary>
        private static readonly BlockingCollection<Action> Work = StartUiThread();

        private static BlockingCollection<Action> StartUiThread()
        {
            BlockingCollection<Action> work = new BlockingCollection<Action>();
            Thread thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action action in work.GetConsumingEnumerable())
                {
                    action();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return work;
        }

        private static void RunHere(Action<Harness> test, Func<string, string> vary)
        {
            string file = Path.GetTempFileName();
            try
            {
                string xml = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test-data.xml"));
                File.WriteAllText(file, vary == null ? xml : vary(xml));
                ClinicData.Load(file);
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                Harness h = new Harness();
                ExMessageBox.Intercept = text => { h.Messages.Add(text); return DialogResult.OK; };
                try
                {
                    h.Main = new Form();
                    h.Main.Size = new System.Drawing.Size(1150, 800);
                    h.Module = new PluginModule(typeof(FormSpaceHolder).Assembly);
                    h.Module.SpaceHolder.Dock = DockStyle.Fill;
                    h.Main.Controls.Add(h.Module.SpaceHolder);
                    h.Main.Show();
                    h.Pump();
                    test(h);
                }
                finally
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        form.Dispose();
                    }
                    ExMessageBox.Intercept = null;
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// Handles pending window messages, then keeps on until the condition holds (fails after
        /// ten seconds).
        /// </summary>
        public void Pump(Func<bool> until = null)
        {
            Stopwatch watch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                if (until == null || until())
                {
                    return;
                }
                Thread.Sleep(10);
            }
            while (watch.ElapsedMilliseconds < 10000);
            throw new TimeoutException("The condition did not hold in time.");
        }

        /// <summary>
        /// The open window of that type, once it has loaded.
        /// </summary>
        public T Window<T>() where T : Form
        {
            T form = null;
            Pump(() => (form = Application.OpenForms.OfType<T>().LastOrDefault()) != null && form.Visible);
            Pump();
            return form;
        }

        /// <summary>
        /// Opens a report through its function, as its panel link does, once it has loaded.
        /// </summary>
        public T Open<T>(string functionId) where T : Form
        {
            Module.activeWithFunction(functionId);
            return Window<T>();
        }

        /// <summary>
        /// Selects the item of a form's combo box that shows this text.
        /// </summary>
        public void Choose(Control form, string combo, string text)
        {
            ComboBox box = Get<ComboBox>(form, combo);
            int index = box.Items.Cast<object>().Select(box.GetItemText).ToList().IndexOf(text);
            Assert.True(index >= 0, "no item " + text + " in " + combo);
            box.SelectedIndex = index;
            Pump();
        }

        /// <summary>
        /// A field of the module's code (a form's control, usually), read by its name.
        /// </summary>
        public static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>
        /// Clicks the named button of a form and handles the messages that follow.
        /// </summary>
        public void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
            Pump();
        }

        /// <summary>
        /// The table that the form's report viewer was given, in the DataSet the form filled.
        /// </summary>
        public static DataTable Table(Control form, string table)
        {
            CrystalReportViewer viewer = Find<CrystalReportViewer>(form).Single();
            ReportDocument report = (ReportDocument)viewer.ReportSource;
            return report.DataSource.Tables[table];
        }

        /// <summary>
        /// One column of a table, row by row.
        /// </summary>
        public static List<string> Column(DataTable table, string column)
        {
            return table.Rows.Cast<DataRow>().Select(row => Convert.ToString(row[column])).ToList();
        }

        /// <summary>
        /// Sets a form's pair of date boxes.
        /// </summary>
        public static void Dates(Form form, string from, string to, DateTime? start, DateTime? end)
        {
            Get<ExDateTimePicker>(form, from).Value = start;
            Get<ExDateTimePicker>(form, to).Value = end;
        }

        /// <summary>
        /// Raises a control's event the way a user action does, through its protected On... method.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        public static IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            foreach (Control control in parent.Controls)
            {
                if (control is T)
                {
                    yield return (T)control;
                }
                foreach (T inner in Find<T>(control))
                {
                    yield return inner;
                }
            }
        }
    }
}
