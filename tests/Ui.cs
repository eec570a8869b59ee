using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The forms share static state and one display: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Drives the forms as a user does: raises control events and answers dialogs.</summary>
static class Ui
{
    public static T Get<T>(object owner, string field)
    {
        return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    /// <summary>Raises a control event through its protected On… method, e.g. OnClick.</summary>
    public static void Raise(Control control, string method)
    {
        typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(EventArgs) }, null)
            .Invoke(control, new object[] { EventArgs.Empty });
    }

    /// <summary>Runs action; each dialog it opens gets the next answer, from a Forms timer.</summary>
    public static void Answer(Action action, params Action<Form>[] answers)
    {
        var before = new HashSet<Form>(Application.OpenForms.Cast<Form>().Where(f => f.Visible));
        var handled = new HashSet<Form>(before);
        var queue = new Queue<Action<Form>>(answers);
        bool unexpected = false;
        int ticks = 0;
        using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
        {
            timer.Tick += (s, e) =>
            {
                // After ten seconds every dialog still open is closed, so that no run hangs.
                if (++ticks > 100)
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && !before.Contains(f)).ToList())
                    { unexpected = true; open.Close(); }
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal && !handled.Contains(f));
                if (dialog == null) return;
                handled.Add(dialog);
                if (queue.Count > 0) queue.Dequeue()(dialog);
                else { unexpected = true; dialog.Close(); }
            };
            timer.Start();
            action();
        }
        Assert.False(unexpected, "a dialog opened that the test did not expect");
        Assert.Empty(queue);
    }

    public static Action<Form> Press(string button)
    {
        return dialog => dialog.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
    }

    /// <summary>Types a path into an open-file dialog's name box and presses Open.</summary>
    public static Action<Form> Open(string path)
    {
        return dialog =>
        {
            dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            Press("Open")(dialog);
        };
    }

    /// <summary>Pumps messages until done() holds, for at most ten seconds.</summary>
    public static void WaitFor(Func<bool> done)
    {
        for (int i = 0; i < 500 && !done(); i++)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
        Assert.True(done());
    }
}
