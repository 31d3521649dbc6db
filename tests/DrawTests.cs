/*
 * Tests the drawing page by driving the running program through Running. Draw counts timer1's
 * ticks, clicks imagebutton1 and polls until timer1 disables itself. It then parses the six ball
 * labels. The opt.dat lines are, in order, the highest number, the bonus maximum and whether the
 * bonus box is checked. The tab test checks which controls each tab leaves visible and which tab
 * picture is highlighted.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dbasic.EnhancedControls;
using Xunit;

public class DrawTests{
    /// <summary>
    /// Names without the "__main_" prefix that Running.Control adds.
    /// </summary>
    static readonly string[] Balls = {"palla1", "palla2", "palla3", "palla4", "palla5", "palla6"};
    static readonly string[] Tabs = {"genbutton", "optbutton", "infobutton", "closebutton"};

    /// <summary>Clicks the generate button and lets timer1 tick until it stops; returns its ticks and the balls.</summary>
    static int[] Draw(Running app, out int ticks){
        int count = 0;
        Timer timer1 = app.Control<Timer>("timer1");
        // The counter is added inside the message loop, after the program's own Tick handler.
        app.Ui(() => timer1.Tick += delegate{ count++; });
        app.Click("imagebutton1");
        Running.WaitFor(() => app.Ui(() => !timer1.Enabled));
        ticks = count;
        return app.Ui(() => Balls.Select(b => int.Parse(app.Control<Control>(b).Text)).ToArray());
    }

    [Fact]
    public void EachClickDrawsSixDistinctAscendingNumbersFromTheStart(){
        using (Running app = new Running("49", "49", "false")){
            for (int draw = 0; draw < 2; draw++){
                int ticks;
                int[] numbers = Draw(app, out ticks);
                // Eleven ticks on both draws shows that a second click restarts the animation from
                // its beginning.
                Assert.Equal(11, ticks);
                // Sorting and removing duplicates gives the same sequence only when the numbers
                // are already strictly ascending.
                Assert.Equal(numbers.OrderBy(n => n).Distinct(), numbers);
                Assert.All(numbers, n => Assert.InRange(n, 1, 49));
            }
        }
    }

    [Fact]
    public void HighestNumberOfSixDrawsOneToSix(){
        using (Running app = new Running("7", "49", "false")){
            app.Click("optbutton");
            // The highest number goes from 7 down to 6, so the six balls can only be 1 to 6.
            app.Click("btnmaxdown");
            app.Click("genbutton");
            int ticks;
            Assert.Equal(new[]{1, 2, 3, 4, 5, 6}, Draw(app, out ticks));
        }
    }

    [Fact]
    public void BonusBoxCheckedShowsAndDrawsTheBonusBall(){
        using (Running app = new Running("49", "5", "true")){
            Assert.True(app.Ui(() => app.Control<Control>("pallabonus").Visible && app.Control<Control>("lblbonus").Visible));
            int ticks;
            Draw(app, out ticks);
            Timer timer2 = app.Control<Timer>("timer2");
            // The bonus draw finishes on timer2, so the test waits for timer2 to stop before
            // reading the bonus ball.
            Running.WaitFor(() => app.Ui(() => !timer2.Enabled));
            Assert.InRange(int.Parse(app.Ui(() => app.Control<Control>("pallabonus").Text)), 1, 5);
        }
    }

    [Fact]
    public void BonusBoxUncheckedLeavesTheBonusOut(){
        using (Running app = new Running("49", "5", "false")){
            app.Click("imagebutton1");
            // Click returns after the handler has run, so timer2 would already be enabled if the
            // bonus box were checked.
            Assert.False(app.Ui(() => app.Control<Timer>("timer2").Enabled));
            Assert.False(app.Ui(() => app.Control<Control>("pallabonus").Visible || app.Control<Control>("lblbonus").Visible));
        }
    }

    [Theory]
    [InlineData("genbutton", "palla1 palla2 palla3 palla4 palla5 palla6 imagebutton1")]
    [InlineData("optbutton", "txtmax btnmaxup btnmaxdown label4 label5 chkbonus txtbonmax btnbonup btnbondown")]
    [InlineData("infobutton", "label1 label2")]
    [InlineData("closebutton", "eurbutton dolbutton exitbutton label3")]
    public void TabShowsItsPageAndSelectsItself(string tab, string page){
        using (Running app = new Running("49", "49", "false")){
            // Another tab is selected first, so the tab under test changes from unselected to
            // selected.
            app.Click(tab == "infobutton" ? "optbutton" : "infobutton");
            app.Click(tab);
            // propName reads like "__main_palla1", and Substring(7) drops the seven-character
            // "__main_".
            string[] visible = app.Ui(() => app.Form.Controls.Cast<Control>().Where(c => c.Visible).Select(c => ((IEnhancedControl)c).propName.Substring(7)).ToArray());
            Assert.Equal(page.Split(' ').Concat(Tabs).OrderBy(n => n), visible.OrderBy(n => n));
            foreach (string each in Tabs){
                // ToArgb compares only the colour values, because Color equality also compares how
                // the colour was made.
                Color shown = app.Ui(() => app.Control<CEnhancedImageButton>(each).MyBitmap.GetPixel(0, 0));
                Assert.True(shown.ToArgb() == (each == tab ? Selected : Plain).ToArgb(), each);
            }
        }
    }

    static readonly Color Selected = Color.FromArgb(0xF0, 0xC0, 0x40);
    static readonly Color Plain = Color.FromArgb(0x46, 0x82, 0xB4);
}
