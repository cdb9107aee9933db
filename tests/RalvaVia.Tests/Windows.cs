using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RalvaVia.Tests
{
    /// <summary>
    /// Drives the program's windows: finds controls by name, and answers a window that the code
    /// under test shows modally.
    /// </summary>
    internal static class Windows
    {
        internal static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Disposes every open window, so that the window a test shows is the first one.
        /// </summary>
        internal static void CloseAll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        /// <summary>
        /// Shows a page of the main window in a window of its own.
        /// </summary>
        internal static Form Host(Control page)
        {
            Form window = new Form();
            window.ClientSize = new System.Drawing.Size(900, 600);
            page.Dock = DockStyle.Fill;
            window.Controls.Add(page);
            window.Show();
            Application.DoEvents();
            return window;
        }

        internal static void Click(Control root, string name)
        {
            Find<Button>(root, name).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Runs showModal, which opens a window of type T; once the window is visible, answer is
        /// run on it and the window is closed if it is still open. Fails when no such window
        /// opened; an exception in answer is thrown here.
        /// </summary>
        internal static void Answer<T>(Action showModal, Action<T> answer) where T : Form
        {
            Answer(showModal, answer, window => true);
        }

        /// <summary>
        /// Closes the message box that showModal shows.
        /// </summary>
        internal static void AnswerMessageBox(Action showModal)
        {
            Answer<Form>(showModal, box => { }, window => window.GetType().Name == "MessageBoxForm");
        }

        /// <summary>
        /// Answers the window of type T for which which is true.
        /// </summary>
        internal static void Answer<T>(Action showModal, Action<T> answer, Func<T, bool> which) where T : Form
        {
            Exception failure = null;
            bool answered = false;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                T window = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && which(f));
                if (window == null)
                    return;
                timer.Stop();
                answered = true;
                try
                {
                    answer(window);
                }
                catch (Exception e)
                {
                    failure = e;
                }
                if (!window.IsDisposed && window.Visible)
                    window.Close();
            };
            timer.Start();
            try
            {
                showModal();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            if (failure != null)
                throw new Exception("Answering " + typeof(T).Name + " failed", failure);
            Assert.True(answered, typeof(T).Name + " was not shown");
        }
    }
}
