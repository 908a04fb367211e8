using System;
using System.Linq;
using System.Windows.Forms;

// Jobs open forms and message boxes, and Application.OpenForms is shared by every thread: tests that
// show or answer dialogs must not run at the same time, so the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BatchClient.Tests
{
    /// <summary>
    /// Closes the modal dialogs (message boxes) that code under test opens on this thread, as a
    /// user pressing their default button would, and counts them. A dialog that answer handles
    /// (returns true for) is left to it and not counted.
    /// </summary>
    static class Dialogs
    {
        public static int CloseWhile(Action action, Func<Form, bool> answer = null)
        {
            int closed = 0;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !f.InvokeRequired).ToArray())
                    {
                        if (answer != null && answer(form))
                            continue;
                        form.Close();
                        closed++;
                    }
                };
                timer.Start();
                action();
            }
            return closed;
        }
    }
}
