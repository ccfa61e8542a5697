using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IGESExample;
using Talnonex.ConversionInterfaces;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace IGES_Wrapper.Tests
{
    /// <summary>
    /// The IGES options page, loaded and shown as the example host does it.
    /// </summary>
    internal sealed class Page : IDisposable
    {
        public readonly ImportPluginWrapper Plugin;
        public readonly Form Window;

        public Page()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IGES_Wrapper.dll");
            Plugin = Program.LoadImportPlugins(dll).Single();
            Window = Program.CreateWindow(Plugin);
            Window.Show();
            Application.DoEvents();
        }

        public Control Options => Window.Controls[0];

        public ErrorProvider Errors => (ErrorProvider)Options.GetType()
            .GetField("errorProviderIges", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Options);

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public T Find<T>(string name) where T : Control => Find<T>(Options, name);

        /// <summary>
        /// Runs action; the first modal form that it opens is handed to answer, which must close it.
        /// Forms still open on a later tick are closed, so a failing test does not hang.
        /// Returns the first, or null when none opened.
        /// </summary>
        public static Form AnswerDialog(Action action, Action<Form> answer)
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            Form dialog = null;
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Except(before).ToList())
                    {
                        if (dialog == null)
                        {
                            dialog = form;
                            form.BeginInvoke(answer, form);
                        }
                        else
                        {
                            // A later form, or the first one that answer left open.
                            form.Close();
                        }
                    }
                };
                timer.Start();
                action();
            }
            return dialog;
        }

        public void Dispose()
        {
            Window.Dispose();
        }
    }
}
