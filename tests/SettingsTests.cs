/*
 * Tests the options page and how its settings are saved to opt.dat, which Saved reads back line by
 * line. Some tests read the file after the using block, once the program has ended; others read it
 * right after a genbutton or closebutton click. The keyboard check reads the program's private
 * inputPanel through reflection, because only its Enabled flag shows whether the keyboard was
 * asked for. Key presses are raised directly, so the tests apply accepted keys to Text themselves.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using Xunit;

public class SettingsTests{
    static string[] Saved(){
        return File.ReadAllLines(Running.OptDat);
    }

    static bool KeyboardShown(Running app){
        return app.Ui(() => ((InputPanel)typeof(Dbasic.b4p).GetField("inputPanel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(app.P)).Enabled);
    }

    [Fact]
    public void ButtonsStepTheNumbersWithinTheirLimits(){
        // Starts with a highest number of 997 and a bonus maximum of 2, so the limits are reached
        // within a few steps.
        using (Running app = new Running("997", "2", "true")){
            app.Click("optbutton");
            TextBox txtmax = app.Control<TextBox>("txtmax"), txtbonmax = app.Control<TextBox>("txtbonmax");
            app.Click("btnmaxup");
            app.Raise("btnmaxup", "OnDoubleClick");
            Assert.Equal("999", app.Ui(() => txtmax.Text));
            // At 999 a further up step keeps 999, and the bonus goes from 2 down only to 1.
            app.Click("btnmaxup");
            app.Click("btnbondown");
            app.Click("btnbondown");
            Assert.Equal(new[]{"999", "1"}, app.Ui(() => new[]{txtmax.Text, txtbonmax.Text}));
            // Down from 7 stops at 6, and bonus up from 998 stops at 999.
            app.Ui(() => { txtmax.Text = "7"; txtbonmax.Text = "998"; });
            app.Click("btnmaxdown");
            app.Click("btnmaxdown");
            app.Click("btnbonup");
            app.Click("btnbonup");
            Assert.Equal(new[]{"6", "999"}, app.Ui(() => new[]{txtmax.Text, txtbonmax.Text}));
            app.Click("genbutton");
        }
        // Read after the program has ended: the settings last shown are in the file.
        Assert.Equal(new[]{"6", "999", "true"}, Saved());
    }

    [Theory]
    [InlineData("txtmax")]
    [InlineData("txtbonmax")]
    public void TypingTakesUpToThreeDigits(string box){
        using (Running app = new Running("49", "49", "true")){
            app.Click("optbutton");
            // A third digit is accepted, a fourth is refused, and backspace on three digits is
            // accepted.
            foreach (var typed in new[]{new{Text = "49", Key = '5', Refused = false}, new{Text = "123", Key = '4', Refused = true}, new{Text = "123", Key = '\b', Refused = false}}){
                KeyPressEventArgs key = new KeyPressEventArgs(typed.Key);
                app.Ui(() => { app.Control<TextBox>(box).Text = typed.Text; });
                // Raise waits for the sub, so Handled already holds its decision.
                app.Raise(box, "OnKeyPress", key);
                Assert.Equal(typed.Refused, key.Handled);
            }
            KeyPressEventArgs letter = new KeyPressEventArgs('a');
            app.Ui(() => { app.Control<TextBox>(box).Text = "4"; });
            // A letter opens a modal message box, so the raise is posted without waiting.
            app.Raise(box, "OnKeyPress", letter, false);
            Form message = app.Box();
            Assert.Equal("You can only insert numbers", Running.BoxText(message));
            Running.Answer(message, DialogResult.OK);
            // Handled is set only after the box is answered, so the test polls for it.
            Running.WaitFor(() => letter.Handled);
            TextBox text = app.Control<TextBox>(box);
            app.Ui(() => { text.Text = "49"; text.Focus(); });
            foreach (char key in "\b\b1"){
                app.Raise(box, "OnKeyPress", new KeyPressEventArgs(key));
                // Raising OnKeyPress does not edit the box, so each accepted key is applied by
                // hand: "49", "4", "", "1".
                app.Ui(() => { text.Text = key == '\b' ? text.Text.Remove(text.Text.Length - 1) : text.Text + key; });
            }
            app.Ui(() => app.Control<CheckBox>("chkbonus").Focus());
            app.Click("genbutton");
        }
        // The file still reads 49 and 49, as in the rows below where a shown 5 or 1 is not saved.
        Assert.Equal(new[]{"49", "49", "true"}, Saved());
    }

    /// <summary>
    /// "abc" becomes 6 and is saved in txtmax, or 1 in txtbonmax. 500 is kept and saved, while 5
    /// and 1 stay on screen with 49 saved.
    /// </summary>
    [Theory]
    [InlineData("txtmax", "500", "500", "500 49")]
    [InlineData("txtmax", "5", "5", "49 49")]
    [InlineData("txtmax", "abc", "6", "6 49")]
    [InlineData("txtbonmax", "1", "1", "49 49")]
    [InlineData("txtbonmax", "abc", "1", "49 1")]
    public void LeavingTheBoxKeepsOnlyAValidNumber(string box, string typed, string shown, string saved){
        using (Running app = new Running("49", "49", "true")){
            app.Click("optbutton");
            TextBox text = app.Control<TextBox>(box);
            app.Ui(() => text.Focus());
            Assert.True(KeyboardShown(app));
            app.Ui(() => { text.Text = typed; });
            // Moving focus to chkbonus makes the box lose focus, which runs its lostfocus sub.
            app.Ui(() => app.Control<CheckBox>("chkbonus").Focus());
            Assert.False(KeyboardShown(app));
            Assert.Equal(shown, app.Ui(() => text.Text));
            app.Click("genbutton");
        }
        // Appending " true" and splitting gives the three lines expected in the file.
        Assert.Equal((saved + " true").Split(' '), Saved());
    }

    [Fact]
    public void BonusBoxEnablesTheBonusMaximumAndIsSaved(){
        using (Running app = new Running("49", "49", "false")){
            CheckBox chkbonus = app.Control<CheckBox>("chkbonus");
            app.Click("optbutton");
            // With the bonus box unchecked, the bonus maximum cannot be edited.
            Assert.False(app.Ui(() => app.Control<Control>("txtbonmax").Enabled));
            app.Click("chkbonus");
            Assert.True(app.Ui(() => chkbonus.Checked && app.Control<Control>("txtbonmax").Enabled && app.Control<Control>("btnbonup").Enabled && app.Control<Control>("btnbondown").Enabled));
            app.Click("genbutton");
            // genbutton saves at once, so the file is read while the program still runs.
            Assert.Equal("true", Saved()[2]);
            Assert.True(app.Ui(() => app.Control<Control>("pallabonus").Visible));
            app.Click("optbutton");
            Assert.True(app.Ui(() => app.Control<Control>("txtbonmax").Enabled));
            app.Click("chkbonus");
            Assert.False(app.Ui(() => chkbonus.Checked || app.Control<Control>("txtbonmax").Enabled || app.Control<Control>("btnbonup").Enabled || app.Control<Control>("btnbondown").Enabled));
            // closebutton also saves, now with the box unchecked.
            app.Click("closebutton");
            Assert.Equal("false", Saved()[2]);
        }
    }

    [Fact]
    public void SavedSettingsComeBackOnTheNextStart(){
        using (Running app = new Running("49", "30", "false")){
            app.Click("optbutton");
            app.Click("btnmaxup");
            app.Click("chkbonus");
            app.Click("genbutton");
        }
        // null keeps the file from the first run: 49 stepped up to 50, bonus 30 and the box
        // checked.
        using (Running app = new Running(null)){
            Assert.Equal(new[]{"50", "30"}, app.Ui(() => new[]{app.Control<TextBox>("txtmax").Text, app.Control<TextBox>("txtbonmax").Text}));
            Assert.True(app.Ui(() => app.Control<CheckBox>("chkbonus").Checked));
        }
    }
}
