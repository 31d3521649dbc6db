/*
 * Tests the info and close pages, exit, layout after a resize, landscape and portrait placement,
 * and the box shown when a sub fails. Usable is the screen height less 52. The expected layout
 * thresholds compare against it, so the expected positions follow the host screen. Boxes that the
 * program opens modally are reached through Running.Box and answered from the test thread.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class PagesTests{
    static readonly Rectangle Screen = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
    static readonly int Usable = Screen.Height - 52;

    [Fact]
    public void InfoPageShowsTheCreditsCentredFirstBold(){
        using (Running app = new Running()){
            app.Click("infobutton");
            Label label1 = app.Control<Label>("label1"), label2 = app.Control<Label>("label2");
            Assert.True(app.Ui(() => label1.Visible && label2.Visible && label1.Font.Bold && !label2.Font.Bold));
            Assert.Equal(new[]{ContentAlignment.TopCenter, ContentAlignment.TopCenter}, app.Ui(() => new[]{label1.TextAlign, label2.TextAlign}));
        }
    }

    [Fact]
    public void DonationButtonsHandTheirLinkToTheBrowser(){
        // The "N" format gives 32 hex digits without hyphens, so each run gets its own directory.
        string dir = Path.Combine(Path.GetTempPath(), "browser" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        // The script appends its first argument to a "links" file beside it. With the directory
        // first on PATH, starting a process by that name runs this script.
        File.WriteAllText(Path.Combine(dir, ":MSPIE"), "#!/bin/sh\necho \"$1\" >> \"$(dirname \"$0\")/links\"\n");
        // The script must be executable, and the wait makes sure it is before the program starts.
        Process.Start("chmod", "+x " + Path.Combine(dir, ":MSPIE")).WaitForExit();
        string path = Environment.GetEnvironmentVariable("PATH");
        Environment.SetEnvironmentVariable("PATH", dir + Path.PathSeparator + path);
        try{
            using (Running app = new Running()){
                app.Click("closebutton");
                Assert.Equal(ContentAlignment.TopCenter, app.Ui(() => app.Control<Label>("label3").TextAlign));
                app.Click("eurbutton");
                app.Click("dolbutton");
                string links = Path.Combine(dir, "links");
                // WaitFor treats null as not yet found, so the test polls until both links are
                // written.
                string[] lines = Running.WaitFor(() => File.Exists(links) && File.ReadAllLines(links).Length == 2 ? File.ReadAllLines(links) : null);
                Assert.Contains("currency_code=EUR", lines.Single(l => l.Contains("EUR")));
                Assert.Contains("currency_code=USD", lines.Single(l => l.Contains("USD")));
            }
        }finally{
            Environment.SetEnvironmentVariable("PATH", path);
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void ExitEndsTheProgramAndReleasesItsParts(){
        // There is no using block, because the test ends the program itself and Dispose would then
        // invoke on a closed form.
        Running app = new Running();
        Timer timer1 = app.Control<Timer>("timer1");
        app.Click("imagebutton1");
        app.Click("closebutton");
        // The click is posted with BeginInvoke, so the test does not block on a message loop that
        // is ending.
        app.Raise("exitbutton", "OnClick", null, false);
        Assert.True(app.Ended());
        Assert.True(app.P.quitFlag);
        Assert.False(timer1.Enabled);
        Assert.Equal(0, app.P.htControls.Count);
        Assert.True(app.Form.IsDisposed);
    }

    [Fact]
    public void ResizeLaysTheMovedControlsOutAgain(){
        using (Running app = new Running()){
            Assert.Equal(Screen, app.Ui(() => app.Form.Bounds));
            Control palla1 = app.Control<Control>("palla1"), genbutton = app.Control<Control>("genbutton");
            Point[] laidOut = app.Ui(() => new[]{palla1.Location, genbutton.Location});
            // Usable from 181 to 259 gives 65, above 320 gives 110, and anything else 80. A
            // 1080-pixel screen gives 1028 and so 110.
            Assert.Equal(Usable > 180 && Usable < 260 ? 65 : Usable > 320 ? 110 : 80, laidOut[0].Y);
            // Moving both controls to the origin and shrinking the form raises Resize, which
            // should put them back.
            app.Ui(() => { palla1.Location = genbutton.Location = Point.Empty; app.Form.Height -= 10; });
            Assert.Equal(laidOut, app.Ui(() => new[]{palla1.Location, genbutton.Location}));
        }
    }

    [Fact]
    public void LandscapeAndPortraitPlaceTheBallsAndTabs(){
        using (Running app = new Running()){
            // htSubs holds delegates; a del0 is called with no arguments inside the message loop.
            app.Ui(() => ((Dbasic.b4p.del0)app.P.htSubs["__main_landscape"])());
            for (int i = 0; i < 6; i++){
                // Two rows of three balls, 65 apart, with the block's left edge at (Width − 295) /
                // 2. On a 1920-wide screen palla1 is at 812 and palla2 at 877.
                Assert.Equal(new Point((int)((Screen.Width - 295) / 2d + 65 * (i % 3)), i < 3 ? 65 : 125), app.Ui(() => app.Control<Control>("palla" + (i + 1)).Location));
            }
            string[] tabs = {"genbutton", "optbutton", "infobutton", "closebutton"};
            for (int i = 0; i < 4; i++){
                Assert.Equal(new Point(Screen.Width - 45, 50 + 40 * i), app.Ui(() => app.Control<Control>(tabs[i]).Location));
            }
            app.Ui(() => ((Dbasic.b4p.del0)app.P.htSubs["__main_portrait"])());
            // When Usable is over 320, balls move down by 30 and tabs by 80. palla5 is then at
            // (97, 165).
            int wide = Usable > 320 ? 1 : 0;
            for (int i = 0; i < 6; i++){
                Assert.Equal(new Point(22 + 75 * (i % 3), (i < 3 ? 80 : 135) + 30 * wide), app.Ui(() => app.Control<Control>("palla" + (i + 1)).Location));
            }
            Assert.Equal(new[]{15, 71, 128, 185}.Select(left => new Point(left, 250 + 80 * wide)), app.Ui(() => tabs.Select(t => app.Control<Control>(t).Location).ToArray()));
        }
    }

    [Theory]
    [InlineData(DialogResult.Yes)]
    [InlineData(DialogResult.No)]
    public void FailingSubAsksWhetherToGoOn(DialogResult answer){
        using (Running app = new Running()){
            int ticks = 0;
            Timer timer1 = app.Control<Timer>("timer1");
            // "abc" in txtmax makes the btnmaxup sub fail.
            app.Ui(() => { timer1.Tick += delegate{ ticks++; }; app.Control<TextBox>("txtmax").Text = "abc"; });
            app.Click("imagebutton1");
            // Not waited on, because the error box is modal and Invoke would block until it is
            // answered.
            app.Raise("btnmaxup", "OnClick", null, false);
            Form box = app.Box();
            Assert.StartsWith("An error occurred on sub _main_btnmaxup_click.", Running.BoxText(box));
            Assert.False(app.Ui(() => timer1.Enabled));
            Running.Answer(box, answer);
            // Yes lets the program go on, and timer1 completes its eleven ticks; No ends the
            // program thread.
            if (answer == DialogResult.Yes) Running.WaitFor(() => ticks == 11);
            else Assert.True(app.Ended());
        }
    }
}
