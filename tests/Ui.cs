using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Runs the window tests on one thread, as the program runs its forms, and reaches the forms' parts.
static class Ui
{
    static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

    static Ui()
    {
        var thread = new Thread(() => { foreach (var a in work.GetConsumingEnumerable()) a(); }) { IsBackground = true };
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
    }

    public static void Run(Action test)
    {
        Exception failure = null;
        using (var done = new ManualResetEventSlim())
        {
            work.Add(() => { try { test(); } catch (Exception e) { failure = e; } finally { done.Set(); } });
            done.Wait();
        }
        if (failure != null)
            throw new Exception(failure.Message, failure);
    }

    /// <summary>Lets the forms work until the condition holds or the time is up.</summary>
    public static bool Until(Func<bool> condition, int ms = 8000)
    {
        var end = DateTime.Now.AddMilliseconds(ms);
        while (!condition())
        {
            if (DateTime.Now > end) return false;
            Application.DoEvents();
            Thread.Sleep(10);
        }
        return true;
    }

    /// <summary>A click on a control, as a user's click raises it.</summary>
    public static void Click(Control control)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
    }

    /// <summary>Once a form of type T is shown (a modal dialog, say), hands it to answer.</summary>
    public static void Answer<T>(Action<T> answer) where T : Form
    {
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms)
                if (f is T && f.Visible)
                {
                    timer.Dispose();
                    answer((T)f);
                    return;
                }
        };
        timer.Start();
    }

    public static T Get<T>(object o, string name)
    {
        for (var t = o.GetType(); t != null; t = t.BaseType)
        {
            var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (f != null) return (T)f.GetValue(o);
        }
        throw new MissingFieldException(o.GetType().Name, name);
    }

    public static object Call(object o, string name, params object[] args)
    {
        try { return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args); }
        catch (TargetInvocationException e) { throw e.InnerException; }
    }
}
