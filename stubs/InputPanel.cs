// Stand-in for the device's on-screen keyboard: this host types on its own keyboard, so the panel
// only keeps whether the program asked for it to be shown.
namespace Microsoft.WindowsCE.Forms{

public class InputPanel{
    public bool Enabled{ get; set; }
}
}
