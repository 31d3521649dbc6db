using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dbasic;
using Dbasic.EnhancedControls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The program started as Main starts it, on a background thread of its own (one a failed test
/// leaves open does not hold the run) whose message loop it runs;
/// the test drives it from outside through that loop. A form counts once InvokeRequired holds: until
/// Mono records the thread that made its handle, Invoke runs on the caller's thread.
/// </summary>
sealed class Running : IDisposable{
    public static readonly string OptDat = Path.Combine(Path.GetDirectoryName(new Uri(typeof(b4p).Assembly.CodeBase).LocalPath), "opt.dat");
    public readonly b4p P;
    readonly Thread thread;
    Form form;

    /// <summary>
    /// Starts the program with opt.dat holding these lines, without opt.dat for none, or with the
    /// opt.dat there is for null.
    /// </summary>
    public Running(params string[] optDat){
        if (optDat != null) File.Delete(OptDat);
        if (optDat != null && optDat.Length > 0) File.WriteAllLines(OptDat, optDat);
        thread = new Thread(() => new b4p(new string[0])){IsBackground = true};
        thread.Start();
        Form first = WaitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.IsHandleCreated && f.InvokeRequired));
        P = (b4p)first.Invoke((Func<object>)(() => Thread.GetData(Thread.GetNamedDataSlot("b4p"))));
    }

    /// <summary>The program's form, once a box its start opened has been answered.</summary>
    public Form Form{
        get{ return form ?? (form = WaitFor(() => Application.OpenForms.OfType<CEnhancedForm>().FirstOrDefault(f => f.Visible && f.IsHandleCreated && f.InvokeRequired))); }
    }

    public T Ui<T>(Func<T> read){
        return (T)Form.Invoke(read);
    }

    public void Ui(Action act){
        Form.Invoke(act);
    }

    public T Control<T>(string name){
        return (T)P.htControls["__main_" + name];
    }

    /// <summary>
    /// Raises a control's own event, such as Click or Tick, inside the message loop; without wait,
    /// for an event that opens a modal box, it returns at once.
    /// </summary>
    public void Raise(string control, string onEvent, EventArgs args = null, bool wait = true){
        object target = P.htControls["__main_" + control];
        Action raise = () => target.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[]{args ?? EventArgs.Empty});
        if (wait) Form.Invoke(raise); else Form.BeginInvoke(raise);
    }

    /// <summary>The modal box the program has opened.</summary>
    public Form Box(){
        return WaitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is CEnhancedForm) && f.Visible && f.InvokeRequired));
    }

    public static string BoxText(Form box){
        return (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
    }

    public static void Answer(Form box, DialogResult answer){
        box.Invoke((Action)(() => box.DialogResult = answer));
    }

    public void Click(string control){
        Raise(control, "OnClick");
    }

    public static T WaitFor<T>(Func<T> found, int seconds = 20){
        for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(50)){
            T value = found();
            if (value != null && !value.Equals(false)) return value;
        }
        throw new TimeoutException("not found in time");
    }

    public bool Ended(int seconds = 20){
        return thread.Join(seconds * 1000);
    }

    public void Dispose(){
        if (thread.IsAlive) Ui(() => Form.Close());
        Assert.True(Ended());
    }
}
