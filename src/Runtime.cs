using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Dbasic.EnhancedControls;

namespace Dbasic{

/// <summary>
/// Name to control or library object. Keys are lowercase, such as "__main_palla1".
/// </summary>
public class CHtControls : Hashtable{
}

/// <summary>
/// What htStreams holds.
/// </summary>
public interface IStream{
    void Close();
}

public class CStreamReader : StreamReader, IStream{
    public CStreamReader(string path, Encoding encoding) : base(path, encoding){
    }
}

public class CStreamWriter : StreamWriter, IStream{
    public CStreamWriter(string path, bool append, Encoding encoding) : base(path, append, encoding){
    }
}

public class CCompareNumbers{
}

/// <summary>
/// The runtime's functions that the program calls through its Other field.
/// </summary>
public class Other{
    private b4p b4p;

    public Other(b4p b4p){
        this.b4p = b4p;
    }

    /// <summary>
    /// ("palla1", "main") gives "_main_palla1"; callers add "_" and lower it into the htControls key.
    /// </summary>
    public string FixRuntimeControlName(string name, string module){
        return "_" + module + "_" + name;
    }

    /// <summary>
    /// "_main_genbutton" gives "genbutton".
    /// </summary>
    public string UnfixModuleName(string name){
        return name.Substring(name.IndexOf('_', 1) + 1);
    }

    /// <summary>
    /// The names of the controls on the form, such as "palla1".
    /// </summary>
    public string[] GetControls(string module, string form){
        ArrayList names = new ArrayList();
        foreach (Control control in ((Form)b4p.CEnhancedObject.GetControlStringOrRef(module, form)).Controls){
            names.Add(UnfixModuleName(((IEnhancedControl)control).propName.Substring(1)));
        }
        return (string[])names.ToArray(typeof(string));
    }

    public Bitmap GetBitmapFromResource(string name){
        return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream(name));
    }

    /// <summary>
    /// A relative path is under b4pdir and written with "\" as on the device.
    /// </summary>
    public Bitmap GetBitmapFromString(string path){
        return new Bitmap(Path.Combine(b4p.b4pdir, path.Replace('\\', Path.DirectorySeparatorChar)));
    }

    /// <summary>
    /// "true" when the text reads as a number in cul, as double.Parse takes it. The empty text
    /// counts as 0.
    /// </summary>
    public string IsNumber(string text){
        double number;
        return text == "" || double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, b4p.cul, out number) ? "true" : "false";
    }

    public void Shell(string file, string args){
        Process.Start(new ProcessStartInfo(file, args){UseShellExecute = false});
    }
}

/// <summary>
/// Runs the program's subs for the events of its controls and library objects.
/// </summary>
public class CEnhancedObject{
    private b4p b4p;
    /// <summary>
    /// Library object to its name, such as "__main_flb1".
    /// </summary>
    public Hashtable htShemotAzamim = new Hashtable();

    public CEnhancedObject(b4p b4p){
        this.b4p = b4p;
    }

    /// <summary>
    /// ("main", "label1") gives what htControls holds under "__main_label1".
    /// </summary>
    public object GetControlStringOrRef(string module, string name){
        return b4p.htControls["__" + module + "_" + name.ToLower(b4p.cul)];
    }

    /// <summary>
    /// Sets sender to the name and runs the sub registered in htSubs, if there is one.
    /// </summary>
    internal void Run(string name, string subName, params object[] args){
        Delegate sub = b4p.htSubs[subName] as Delegate;
        if (sub == null) return;
        b4p.sender = name;
        sub.DynamicInvoke(args);
    }

    /// <summary>
    /// The handler hooked to a library object's event: runs the object's sub for each of its events
    /// whose handlers hold this one, such as "__main_flb1_resize" for flb1.Resize.
    /// </summary>
    public void MetapelEruim(object sender, EventArgs e){
        string name = (string)htShemotAzamim[sender];
        foreach (EventInfo ev in sender.GetType().GetEvents()){
            FieldInfo field = sender.GetType().GetField(ev.Name, BindingFlags.Instance | BindingFlags.NonPublic);
            Delegate handlers = field == null ? null : field.GetValue(sender) as Delegate;
            if (handlers != null && Array.Exists(handlers.GetInvocationList(), d => d.Target == this && d.Method.Name == "MetapelEruim")){
                Run(name, name + "_" + ev.Name.ToLower(b4p.cul));
            }
        }
    }

    /// <summary>
    /// Hooks the object's event so that it runs the sub subName.
    /// </summary>
    public void AddRunTimeEvent(object obj, string name, string eventName, string subName){
        EventInfo ev = obj.GetType().GetEvent(eventName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase);
        EventHandler handler = delegate{ Run(name, subName); };
        ev.AddEventHandler(obj, Delegate.CreateDelegate(ev.EventHandlerType, handler.Target, handler.Method));
    }
}
}
