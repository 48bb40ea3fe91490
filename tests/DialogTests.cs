/*
 * Drives HomeInfo through its dialogs and one program launch. Choosing a resolution entry must
 * show Choose, whose close handler acts on the left button only and whose minimise handler keeps a
 * taskbar button. Two help handlers must each show ServiceTips. The product button must start the
 * executable registered under App Paths. Callbacks given to UI.WhenShown are set up before the
 * step that should show the dialog, and they record results in local flags that are asserted only
 * after that step.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace LANRONOR.Tests
{
    public class DialogTests
    {
        [Fact]
        public void CustomResolutionOpensChooseWhichClosesOnTheLeftButtonOnly()
        {
            HomeInfo home = UI.Start();
            bool rightClickKeptIt = false, restored = false;
            UI.WhenShown<Choose>(c =>
            {
                // A right click on the close handler must leave Choose visible. Only the left
                // click at the end may close it.
                UI.Call(c, "pbClosed_MouseClick", null, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                rightClickKeptIt = c.Visible;
                UI.Call(c, "pbMini_Click", null, EventArgs.Empty);
                restored = c.ShowInTaskbar;
                // The window goes back to Normal so that the final close click acts on a restored
                // form.
                c.WindowState = FormWindowState.Normal;
                UI.Call(c, "pbClosed_MouseClick", null, UI.Left);
            });
            // Setting SelectedIndex to 7 raises the selection change that this test expects to
            // show Choose. Once Choose has closed, plOthers must be visible.
            UI.Get<ComboBox>(home, "ddlResolution").SelectedIndex = 7;
            Assert.True(rightClickKeptIt);
            Assert.True(restored, "a minimised Choose has no taskbar button to restore it from");
            Assert.True(UI.Get<Panel>(home, "plOthers").Visible);
            home.Hide();
        }

        [Fact]
        public void HelpLinksOpenServiceTips()
        {
            HomeInfo home = UI.Start();
            // Each pass resets shown and registers a fresh callback. The handler name is the
            // assert message, so a failure names the handler that did not show the dialog.
            foreach (string handler in new[] { "lklGW_MouseClick", "label27_MouseClick" })
            {
                bool shown = false;
                UI.WhenShown<ServiceTips>(t => { shown = true; t.Close(); });
                UI.Call(home, handler, null, UI.Left);
                Assert.True(shown, handler);
            }
            home.Hide();
        }

        [Fact]
        public void ProductButtonStartsTheInstalledProduct()
        {
            // A shell script under the product's file name touches the started file when run, so
            // that file appearing proves the launch.
            string dir = Path.Combine(Path.GetTempPath(), "lanronor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string product = Path.Combine(dir, "PDFConverter.exe"), started = Path.Combine(dir, "started");
            File.WriteAllText(product, "#!/bin/sh\ntouch '" + started + "'\n");
            // WaitForExit makes sure the execute bit is set before the button is clicked.
            System.Diagnostics.Process.Start("chmod", "+x \"" + product + "\"").WaitForExit();
            const string key = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\PDFConverter.exe";
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(key))
            {
                k.SetValue("", product);
            }
            try
            {
                HomeInfo home = UI.Start();
                UI.Call(home, "ucLANRONOR_MouseClick_2", null, UI.Left);
                // Polls for up to 10000 ms, because the started process runs on its own.
                Assert.True(UI.WaitFor(() => File.Exists(started), 10000));
                home.Hide();
            }
            finally
            {
                // Deleting the key in finally keeps the registry entry from outliving a failed
                // assert.
                Registry.LocalMachine.DeleteSubKeyTree(key);
            }
        }
    }
}
