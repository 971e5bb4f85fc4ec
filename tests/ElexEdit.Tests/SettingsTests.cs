/*
 * Checks three things: settings saved from the settings dialog are read back when a MainForm is
 * built, the defaults stand when there is no file, and the resource manager and help menus start
 * the set programs. Each test points Settings.settings_file into its own temp folder. Dispose puts
 * the two settings back to their defaults.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ElexEdit.Tests
{
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// The folder also holds infos.xml from the written stream.
        /// </summary>
        private readonly string folder = Path.GetDirectoryName(Data.WriteInfoStream());

        public SettingsTests()
        {
            Settings.settings_file = Path.Combine(folder, "settings.xml");
        }

        public void Dispose()
        {
            Settings.path_elexresman = "";
            Settings.exe_showhelp = "firefox.exe";
        }

        /// <summary>
        /// Opens the settings dialog from a new main window, types both paths and clicks the given
        /// button.
        /// </summary>
        private static void EditSettings(string button, string path, string exe)
        {
            MainForm form = new MainForm(new string[0]);
            UI.Answer<SettingsForm>(dialog =>
            {
                UI.Find<MaskedTextBox>(dialog, "MTBelexresmanPath").Text = path;
                UI.Find<MaskedTextBox>(dialog, "MTBHelpExe").Text = exe;
                UI.Click(dialog, button);
            });
            UI.Menu(form, "MenuSettings");
            form.Close();
        }

        [Fact]
        public void SavedSettingsHoldAfterARestart()
        {
            EditSettings("BNSave", "/opt/resman", "browser");
            // Cancel must not overwrite what Save wrote.
            EditSettings("BNCancel", "/other", "other");
            Settings.path_elexresman = "";
            Settings.exe_showhelp = "firefox.exe";
            // Building a MainForm reads the settings file back into the cleared statics.
            new MainForm(new string[0]).Close();
            Assert.Equal("/opt/resman", Settings.path_elexresman);
            Assert.Equal("browser", Settings.exe_showhelp);
        }

        [Fact]
        public void WithNoSettingsFileTheDefaultsStand()
        {
            new MainForm(new string[0]).Close();
            Assert.Equal("", Settings.path_elexresman);
            Assert.Equal("firefox.exe", Settings.exe_showhelp);
        }

        [Fact]
        public void ResourceManagerAndHelpStartTheSetPrograms()
        {
            string path = Path.Combine(folder, "infos.xml");
            string script = Path.Combine(folder, "record");
            // The script appends its first argument to a file named after itself plus ".out"; it
            // needs a Unix shell.
            File.WriteAllText(script, "#!/bin/sh\necho \"$1\" >> \"$0.out\"\n");
            Process.Start("chmod", "+x " + script).WaitForExit();
            Settings.path_elexresman = script;
            Settings.exe_showhelp = script;
            MainForm form = new MainForm(new[] { path });
            UI.Menu(form, "MenuElexresman");
            UI.Menu(form, "MenuHelp");
            // The processes start without waiting, so this polls for two lines, at most 100 times
            // 50 ms, which is five seconds.
            for (int i = 0; i < 100 && (!File.Exists(script + ".out") || File.ReadAllLines(script + ".out").Length < 2); i++)
            {
                Thread.Sleep(50);
            }
            string[] lines = File.ReadAllLines(script + ".out");
            // The resource manager is given the opened stream's path.
            Assert.Contains(path, lines);
            Assert.Contains(lines, line => line.EndsWith("help.html") && File.Exists(line));

            string title = null;
            Settings.path_elexresman = Path.Combine(folder, "missing");
            UI.Answer<MessageForm>(message => { title = message.Text; UI.Click(message, "BNOK"); });
            UI.Menu(form, "MenuElexresman");
            Assert.Equal("Error", title);
            form.Close();
        }
    }
}
