/*
 * Xunit tests that start the program through Running, read control state through app.Ui, and check
 * the three lines of Running.OptDat once each instance is disposed.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class StartTests{
    [Fact]
    public void FirstStartShowsDrawPageAndWritesDefaults(){
        using (Running app = new Running()){
            // Passing the name as the assertion message identifies which control failed the
            // visibility check.
            foreach (string name in new[]{"palla1", "palla2", "palla3", "palla4", "palla5", "palla6", "imagebutton1", "genbutton", "optbutton", "infobutton", "closebutton"}){
                Assert.True(app.Ui(() => app.Control<Control>(name).Visible), name);
            }
            foreach (string name in new[]{"txtmax", "txtbonmax", "chkbonus", "label1", "label2", "label3", "eurbutton", "dolbutton", "exitbutton", "pallabonus", "lblbonus"}){
                Assert.False(app.Ui(() => app.Control<Control>(name).Visible), name);
            }
        }
        // Read after the using block, so the file is checked only once the instance is disposed.
        Assert.Equal(new[]{"49", "49", "false"}, File.ReadAllLines(Running.OptDat));
    }

    [Fact]
    public void SavedSettingsAreShown(){
        using (Running app = new Running("20", "7", "true")){
            Assert.Equal("20", app.Ui(() => app.Control<TextBox>("txtmax").Text));
            Assert.Equal("7", app.Ui(() => app.Control<TextBox>("txtbonmax").Text));
            Assert.True(app.Ui(() => app.Control<CheckBox>("chkbonus").Checked));
        }
        // An empty first value makes the program show a box reporting an error in _main_leggi.
        using (Running app = new Running("", "7", "true")){
            Form box = app.Box();
            Assert.StartsWith("An error occurred on sub _main_leggi.", Running.BoxText(box));
            // Answering Yes lets the test go on, and the genbutton click must then leave exactly
            // one visible form.
            Running.Answer(box, DialogResult.Yes);
            app.Raise("genbutton", "OnClick", null, false);
            Assert.Equal(1, app.Ui(() => Application.OpenForms.Cast<Form>().Count(f => f.Visible)));
        }
        // After the failed read the file still holds the same three values as after a first start.
        Assert.Equal(new[]{"49", "49", "false"}, File.ReadAllLines(Running.OptDat));
    }
}
