/*
 * Checks that HomeInfo starts with Common.title as its caption and more than 15 controls, all
 * inside its client area with at most one at 0,0, with upbImage selected and MP4 as the default
 * format.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LANRONOR.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowStartsLaidOut()
        {
            HomeInfo home = UI.Start();
            Assert.Equal(Common.title, home.Text);
            Control[] all = home.Controls.Cast<Control>().ToArray();
            Assert.True(all.Length > 15);
            Assert.All(all, c => Assert.True(home.ClientRectangle.Contains(c.Bounds), c.Name + " lies outside the window"));
            Assert.True(all.Count(c => c.Location.IsEmpty) <= 1, "controls piled up at 0,0");
            Assert.True(UI.Get<ucPicButton>(home, "upbImage").Selected);
            Assert.Equal("MP4", UI.Get<ComboBox>(home, "ddlFormat").Text);
            home.Hide();
        }
    }
}
