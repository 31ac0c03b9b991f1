using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyHomeLibrary.Tests
{
    /// <summary>
    /// Runs each test in a fresh working folder holding the category files that ship with the
    /// program, since the program resolves their paths against the working folder.
    /// </summary>
    public abstract class InFreshFolder : IDisposable
    {
        readonly string previous = Environment.CurrentDirectory;
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "mhl-" + Guid.NewGuid().ToString("N"));

        protected InFreshFolder()
        {
            foreach (var file in new[] { "TXTEngine/categories.txt", "XMLEngine/categories.xml" })
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(Folder, file)));
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(Folder, file));
            }
            Environment.CurrentDirectory = Folder;
        }

        public virtual void Dispose()
        {
            Environment.CurrentDirectory = previous;
            Directory.Delete(Folder, true);
        }
    }

    static class Ui
    {
        /// <summary>
        /// Answers every modal box (message box or dialog) that opens while the action runs and
        /// returns their captions in order.
        /// </summary>
        public static List<string> Answer(DialogResult answer, Action action)
        {
            var captions = new List<string>();
            using (var timer = new Timer { Interval = 20 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.DialogResult == DialogResult.None).ToList())
                    {
                        captions.Add(box.Text);
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            return captions;
        }

        public static T Get<T>(this object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}
