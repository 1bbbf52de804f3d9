using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace SystemTests
{
    /// <summary>
    /// Runs a piece of Windows Forms code on its own STA thread and answers every message box it
    /// raises (they wait for an answer under Xvfb too), recording their captions.
    /// </summary>
    internal static class FormDriver
    {
        internal static List<string> Run(Action body, int timeoutMs = 60000, Func<string, DialogResult> answer = null, Action tick = null)
        {
            var captions = new List<string>();
            Exception failure = null;
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 300 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f.GetType().Name == "MessageBoxForm" && f.Visible)
                        {
                            captions.Add(f.Text);
                            f.DialogResult = answer == null ? DialogResult.OK : answer(f.Text);
                        }
                    tick?.Invoke();
                };
                timer.Start();
                try { body(); }
                catch (Exception ex) { failure = ex; }
                finally { timer.Stop(); }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(timeoutMs)) throw new TimeoutException("forms still running; message boxes: " + string.Join(" | ", captions));
            if (failure != null) throw new Exception("forms failed", failure);
            return captions;
        }
    }
}
