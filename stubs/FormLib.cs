// Stand-in for the device's FormLib library: a small working replacement on Windows Forms that
// holds only the members the program calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FormLib{

public class FormLib{
    private Form form;
    /// <summary>Raised, with this object as sender, each time the form is resized.</summary>
    public event EventHandler Resize;
    /// <summary>Alignments are those of HorizontalAlignment: Left, Right, Center.</summary>
    public int alCenter = (int)HorizontalAlignment.Center;

    public FormLib(Form form, object program){
        this.form = form;
        form.Resize += delegate(object sender, EventArgs e){
            if (Resize != null) Resize(this, e);
        };
    }

    /// <summary>
    /// fullScreen makes the form cover the whole screen without a border. This host has no menu
    /// bar to keep, so keepMenu changes nothing.
    /// </summary>
    public void FullScreen(bool fullScreen, bool keepMenu){
        if (fullScreen){
            form.FormBorderStyle = FormBorderStyle.None;
            form.StartPosition = FormStartPosition.Manual;
            form.Bounds = Screen.PrimaryScreen.Bounds;
        }
    }

    public bool MinimizeBox{
        get{ return form.MinimizeBox; }
        set{ form.MinimizeBox = value; }
    }

    /// <summary>Aligns a label's text on its top line: left, right or centred.</summary>
    public void TextAlignment(Control control, int alignment){
        ((Label)control).TextAlign = new ContentAlignment[]{ContentAlignment.TopLeft, ContentAlignment.TopRight, ContentAlignment.TopCenter}[alignment];
    }

    public void SetFontStyle(Control control, bool bold, bool italic, bool underline, bool strikeout){
        control.Font = new Font(control.Font, (bold ? FontStyle.Bold : FontStyle.Regular)
            | (italic ? FontStyle.Italic : FontStyle.Regular)
            | (underline ? FontStyle.Underline : FontStyle.Regular)
            | (strikeout ? FontStyle.Strikeout : FontStyle.Regular));
    }
}
}
