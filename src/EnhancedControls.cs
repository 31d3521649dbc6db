/*
 * Windows Forms subclasses that connect controls to the program's subs by name. Each AddEvents
 * hooks the control's own events to CEnhancedObject.Run with the control's name plus a suffix such
 * as "_click". Run looks the sub up in htSubs, sets sender and invokes it, or does nothing when no
 * sub is registered. AddRunTimeEvent hands the control and its name to CEnhancedObject, which
 * hooks any named event at run time. The form paints a screen-sized layer and then its picture as
 * its background. The text box shares a handled flag with its keypress sub.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Dbasic.EnhancedControls{

public interface IText{
    string Text{ set; }
}

public interface IEnhancedControl{
    /// <summary>
    /// The control's name, such as "__main_genbutton".
    /// </summary>
    string propName{ get; }
    /// <summary>
    /// Each implementation passes itself and its name to CEnhancedObject.AddRunTimeEvent, which
    /// finds the event by name ignoring case and hooks a handler that runs subName with sender set
    /// to that name.
    /// </summary>
    void AddRunTimeEvent(string eventName, string subName);
}

/// <summary>
/// graphics draws on the form's background layer; MyBitmap is a picture stretched over that layer.
/// </summary>
public class CEnhancedForm : Form{
    private b4p b4p;
    /// <summary>
    /// Sized to the whole primary screen, so drawing through graphics lands on the layer however
    /// the form is later resized; it is allocated once, in the constructor.
    /// </summary>
    private Bitmap layer;
    private Bitmap myBitmap;
    public string name;
    /// <summary>
    /// Drawing through graphics does not repaint the form; the result shows on the next background
    /// paint.
    /// </summary>
    public Graphics graphics;

    public CEnhancedForm(b4p b4p){
        this.b4p = b4p;
        layer = new Bitmap(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
        graphics = Graphics.FromImage(layer);
    }

    public Bitmap MyBitmap{
        get{ return myBitmap; }
        set{ myBitmap = value; Invalidate(); }
    }

    protected override void OnPaintBackground(PaintEventArgs e){
        // The layer is drawn unscaled from the origin first, so MyBitmap, stretched to the client
        // area, covers it wherever MyBitmap is opaque.
        e.Graphics.DrawImage(layer, 0, 0);
        if (myBitmap != null) e.Graphics.DrawImage(myBitmap, ClientRectangle);
    }

    /// <summary>
    /// Closing the main form ends the program.
    /// </summary>
    public void AddEvents(){
        FormClosed += delegate{
            // Only the main form's closing calls CloseProgram; any other form closes alone.
            if (b4p.mainForm == this) b4p.CloseProgram();
        };
    }

    /// <summary>
    /// The first form shown is the main form. Before the message loop runs, the constructor's
    /// Application.Run shows it.
    /// </summary>
    public void show(){
        // The first call fixes mainForm, and later calls change only shownForm.
        if (b4p.mainForm == null) b4p.mainForm = this;
        b4p.shownForm = this;
        // Application.MessageLoop is false until the loop runs, so Show is skipped then.
        if (Application.MessageLoop) Show();
    }
}

/// <summary>
/// Draws MyBitmap stretched over the button, without the pixels of b4p.transColor when Transparent,
/// and its Text centred on top.
/// </summary>
public class CEnhancedImageButton : Control, IText, IEnhancedControl{
    private b4p b4p;
    private Bitmap myBitmap;
    public string name;
    /// <summary>
    /// The program uses only "cStretchImage".
    /// </summary>
    public string imageMode;
    /// <summary>
    /// Read on each paint; unlike MyBitmap, setting it does not repaint the button.
    /// </summary>
    public bool Transparent;

    public CEnhancedImageButton(b4p b4p){
        this.b4p = b4p;
    }

    public Bitmap MyBitmap{
        get{ return myBitmap; }
        set{ myBitmap = value; Invalidate(); }
    }

    public string propName{
        get{ return name; }
    }

    public void AddEvents(){
        // Both events run the same _click sub, so in the settings tests a click followed by a
        // double click steps a number twice, from 997 to 999.
        Click += delegate{ b4p.CEnhancedObject.Run(name, name + "_click"); };
        DoubleClick += delegate{ b4p.CEnhancedObject.Run(name, name + "_click"); };
    }

    public void AddRunTimeEvent(string eventName, string subName){
        b4p.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);
    }

    protected override void OnTextChanged(EventArgs e){
        // The base call still raises TextChanged; Invalidate is needed because OnPaint draws Text
        // itself.
        base.OnTextChanged(e);
        Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e){
        if (myBitmap != null){
            ImageAttributes attributes = new ImageAttributes();
            // With equal low and high keys, only pixels of exactly that colour are left undrawn.
            if (Transparent) attributes.SetColorKey(b4p.transColor, b4p.transColor);
            // The source is the whole bitmap in pixels and the destination is ClientRectangle, so
            // a 40×40 image on an 80×30 button is scaled 2 times across and 0.75 times down.
            e.Graphics.DrawImage(myBitmap, ClientRectangle, 0, 0, myBitmap.Width, myBitmap.Height, GraphicsUnit.Pixel, attributes);
        }
        // Drawn after the image, and even when there is none, so the caption stays on top.
        TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
    }
}

public class CEnhancedLabel : Label, IEnhancedControl{
    private b4p b4p;
    public string name;

    public CEnhancedLabel(b4p b4p){
        this.b4p = b4p;
    }

    public bool MyEnabled{
        get{ return Enabled; }
        set{ Enabled = value; }
    }

    /// <summary>
    /// Lets the form's picture show through the label.
    /// </summary>
    public bool Transparent{
        get{ return BackColor == Color.Transparent; }
        // Setting false changes nothing, so this property cannot clear a transparent background.
        set{ if (value) BackColor = Color.Transparent; }
    }

    public string propName{
        get{ return name; }
    }

    public void AddRunTimeEvent(string eventName, string subName){
        b4p.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);
    }
}

/// <summary>
/// The keypress sub gets the typed character and refuses it by setting handled.
/// </summary>
public class CEnhancedTextBox : TextBox, IEnhancedControl{
    private b4p b4p;
    public string name;
    /// <summary>
    /// Written by the keypress sub while Run is in progress and copied into e.Handled right after
    /// it.
    /// </summary>
    public bool handled;

    public CEnhancedTextBox(b4p b4p){
        this.b4p = b4p;
    }

    public bool multiline{
        get{ return Multiline; }
        set{ Multiline = value; }
    }

    public string propName{
        get{ return name; }
    }

    public void AddEvents(){
        GotFocus += delegate{ b4p.CEnhancedObject.Run(name, name + "_gotfocus"); };
        LostFocus += delegate{ b4p.CEnhancedObject.Run(name, name + "_lostfocus"); };
        KeyPress += delegate(object sender, KeyPressEventArgs e){
            // Reset before each key so that a refusal of the previous key does not carry over.
            handled = false;
            // The key goes to the sub as a one-character string. With no sub registered, Run
            // returns and the key is accepted.
            b4p.CEnhancedObject.Run(name, name + "_keypress", e.KeyChar.ToString());
            e.Handled = handled;
        };
    }

    public void AddRunTimeEvent(string eventName, string subName){
        b4p.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);
    }
}

public class CEnhancedCheckBox : CheckBox, IEnhancedControl{
    private b4p b4p;
    public string name;

    public CEnhancedCheckBox(b4p b4p){
        this.b4p = b4p;
    }

    public string propName{
        get{ return name; }
    }

    public void AddEvents(){
        // With AutoCheck, CheckBox flips Checked before raising Click, so the sub reads the new
        // state.
        Click += delegate{ b4p.CEnhancedObject.Run(name, name + "_click"); };
    }

    public void AddRunTimeEvent(string eventName, string subName){
        b4p.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);
    }
}

/// <summary>
/// System.Windows.Forms.Timer, so Tick and the sub it runs happen on the form's UI thread.
/// </summary>
public class CEnhancedTimer : Timer{
    private b4p b4p;
    public string name;

    public CEnhancedTimer(b4p b4p){
        this.b4p = b4p;
    }

    public void AddEvents(){
        Tick += delegate{ b4p.CEnhancedObject.Run(name, name + "_tick"); };
    }
}
}

namespace Dbasic.EnhancedControls.DataGridStuff{
}
