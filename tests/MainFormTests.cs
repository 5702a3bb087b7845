using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Directory Browser beside the stand-in host, through its own controls.
    /// </summary>
    public class MainFormTests : IClassFixture<ProgramFolder>, IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test starts with reset
        /// variables and new folders under a new random root.
        /// </summary>
        private readonly Host _host = new Host();

        /// <summary>
        /// Disposes the form before deleting the root, so the form holds nothing open inside the
        /// folders being removed.
        /// </summary>
        public void Dispose()
        {
            _host.Dispose();
        }

        private static string Explorer(string folder)
        {
            return "explorer " + new DirectoryInfo(folder).FullName;
        }

        // With no language set (enu) and the localization file beside the program.
        [Fact]
        public void Start_ShowsLocalizedWindowWithEnvironmentsAndTheRememberedOne()
        {
            // A remembered environment named "uk", which exists under data/environments.
            _host.Write("userdata/UserSettings/DefaultEnvironment.tdbt", "uk");
            var form = _host.Start();

            Assert.Equal("Directory Browser", form.Text);
            Assert.Equal("Model", _host.Control<Button>("b_Model").Text);
            Assert.Equal("Excel Spreadsheets", _host.Control<Button>("b_excel").Text);
            Assert.Equal("Stay On Top", _host.Control<CheckBox>("cb_OnTop").Text);
            var environments = _host.Control<ComboBox>("comboBox1");
            // The folders present are common, default and uk, but only default and uk are
            // expected. The list is sorted first because the order of folder enumeration is not
            // fixed.
            Assert.Equal(new[] { "default", "uk" }, environments.Items.Cast<string>().OrderBy(name => name));
            Assert.Equal("uk", environments.Text);
            // A normal start shows no message box.
            Assert.Empty(_host.Shown);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("removed")]
        public void Start_WithoutRememberedEnvironment_SelectsTheFirst(string remembered)
        {
            // null leaves no remembered file. "removed" names an environment with no folder, and
            // both cases are expected to fall back to the first item.
            if (remembered != null)
                _host.Write("userdata/UserSettings/DefaultEnvironment.tdbt", remembered);
            _host.Start();
            var environments = _host.Control<ComboBox>("comboBox1");

            Assert.Equal(environments.Items[0], environments.Text);
        }

        [Fact]
        public void Start_LocalizationFileUnderXsDirWins_AndIdsWithoutTextStay()
        {
            // XS_DIR was set to the "ts" folder with a trailing slash, so this file sits in the
            // messages/DotAppsStrings folder beneath it.
            _host.Folder("ts/messages/DotAppsStrings");
            _host.Write("ts/messages/DotAppsStrings/DirectoryBrowser.xml",
                "<DirectoryBrowser><String Id=\"albl_Model\"><enu>Model Folder</enu><deu>Modell</deu></String></DirectoryBrowser>");
            var form = _host.Start();

            // Only the enu child is read, because no language is set. The deu text is ignored.
            Assert.Equal("Model Folder", _host.Control<Button>("b_Model").Text);
            // albl_Project has no entry in this file, so the id itself is shown, which also shows
            // that the file beside the program was not used.
            Assert.Equal("albl_Project", _host.Control<Button>("b_Project").Text);
            Assert.Equal("MSG_NoFile", form.Localization.GetText("MSG_NoFile"));
        }

        [Fact]
        public void Start_WithNoOpenModel_WarnsAndExits()
        {
            _host.Set("TS_MODEL_PATH", null);
            var form = _host.StartExiting();

            // Exactly one message box is expected, with the not-open caption.
            Assert.StartsWith("Tekla Structures Not Open Message: ", Assert.Single(_host.Shown));
            Assert.False(form.Visible);
        }

        [Fact]
        public void Start_WithoutEnvironmentsFolder_WarnsAndExits()
        {
            // The host runs, but with no environments folder the same not-open message is
            // expected.
            Directory.Delete(Path.Combine(_host.Root, "data/environments"), true);
            var form = _host.StartExiting();

            Assert.StartsWith("Tekla Structures Not Open Message: ", Assert.Single(_host.Shown));
            Assert.False(form.Visible);
        }

        [Fact]
        public void Ok_ClosesAndRemembersTheChosenEnvironment()
        {
            var form = _host.Start();
            // Setting Text selects "default" without any remembered file existing.
            _host.Control<ComboBox>("comboBox1").Text = "default";
            _host.Click("b_OK");

            Assert.False(form.Visible);
            // OK writes the chosen name as the file's single line.
            Assert.Equal(new[] { "default" }, File.ReadAllLines(Path.Combine(_host.Root, "userdata/UserSettings/DefaultEnvironment.tdbt")));
        }

        [Fact]
        public void Close_WithoutOk_KeepsTheRememberedEnvironment()
        {
            string remembered = _host.Write("userdata/UserSettings/DefaultEnvironment.tdbt", "uk");
            var form = _host.Start();
            _host.Control<ComboBox>("comboBox1").Text = "default";
            // Closing without OK is expected to leave the earlier choice, "uk", in the file.
            form.Close();

            Assert.Equal(new[] { "uk" }, File.ReadAllLines(remembered));
        }

        [Fact]
        public void FolderButtons_OpenTheFolderOfTheirOption()
        {
            // Pairs of button name and the option whose folder that button opens.
            var buttons = new[]
            {
                "b_Project", "XS_PROJECT", "b_Firm", "XS_FIRM", "b_System", "XS_SYSTEM", "b_TeklaStructures", "XS_DIR",
                "b_user_settings", "XS_USER_SETTINGS_DIRECTORY", "b_customcomp", "XS_UEL_IMPORT_FOLDER",
                "b_macros", "XS_MACRO_DIRECTORY", "b_inp", "XS_INP", "b_templates", "XS_TEMPLATE_DIRECTORY_SYSTEM",
                "b_modeltemplates", "XS_MODEL_TEMPLATE_DIRECTORY", "b_catalogs", "XS_PROFDB",
                "b_bitmaps", "DAK_BMPPATH", "b_excel", "XS_EXTERNAL_EXCEL_DESIGN_PATH"
            };
            _host.Start();
            for (int i = 0; i < buttons.Length; i += 2)
            {
                // Each option is set to its own new folder just before the click, so a button that
                // read the wrong option would log another path.
                _host.Set(buttons[i + 1], _host.Folder(buttons[i + 1]));
                _host.Click(buttons[i]);
                // Opened waits until the log holds one line per click so far. For example, at i =
                // 4 (the third button) it waits for three lines and checks index 2, the newest.
                Assert.Equal(Explorer(_host.Folder(buttons[i + 1])), _host.Opened(i / 2 + 1)[i / 2]);
            }
            // No option was unset and no folder was missing, so no message box should appear.
            Assert.Empty(_host.Shown);
        }

        [Fact]
        public void OpenExplorer_SeveralFolders_OpensEachAndListsTheOpenedOnes()
        {
            string first = _host.Folder("first"), second = _host.Folder("second");
            string missing = Path.Combine(_host.Root, "missing");
            // A semicolon-separated list whose middle entry does not exist.
            _host.Set("XS_PROJECT", first + ";" + missing + ";" + second);
            var form = _host.Start();
            string returned = null;
            // OpenExplorer is called directly to check its return value, which is expected to be
            // the option name.
            _host.Answer(() => returned = form.OpenExplorer("XS_PROJECT"));

            Assert.Equal("XS_PROJECT", returned);
            // The two explorer processes may log in either order, so lines are sorted before
            // comparing.
            Assert.Equal(new[] { Explorer(first), Explorer(second) }, _host.Opened(2).OrderBy(line => line));
            // The missing entry is reported first. The summary then lists only the folders
            // actually opened, one per line after the colon.
            Assert.Equal(new[]
            {
                "Folder Not Found: The folder " + missing + " set in XS_PROJECT does not exist.",
                "Several Folders: The folders of XS_PROJECT that were opened:\n" + first + "\n" + second
            }, _host.Shown);
        }

        [Fact]
        public void OpenExplorer_UnsetOption_AppendsTheChosenFolderToUserIni()
        {
            // An existing line is expected to be kept, with the new setting appended after it.
            string userIni = _host.Write("userdata/UserSettings/user.ini", "set XS_PROJECT=C:\\Project");
            string firm = _host.Folder("firm");
            _host.Start();
            // Yes accepts the offer to browse, and the folder browser returns the firm folder.
            _host.Click("b_Firm", DialogResult.Yes, firm);

            // The chosen folder is written as a "set" line after the existing content.
            Assert.Equal(new[] { "set XS_PROJECT=C:\\Project", "set XS_FIRM=" + firm }, File.ReadAllLines(userIni));
            Assert.Equal(new[]
            {
                "XS_FIRM Is Not Set: XS_FIRM is not set. Do you want to browse for its folder and add it to user.ini?",
                "Restart Needed: The setting was added to user.ini. Restart the program for it to take effect."
            }, _host.Shown);
        }

        [Fact]
        public void ModelAndAttributes_OpenTheModelsFolders()
        {
            _host.Start();
            _host.Click("b_Model");
            // The model has no attributes folder, so this click is expected to create it before
            // opening it.
            _host.Click("b_Attributes");

            string model = Path.Combine(_host.Root, "model");
            Assert.True(Directory.Exists(Path.Combine(model, "attributes")));
            // Sorted because the two clicks start separate explorer processes that may log in
            // either order.
            Assert.Equal(new[] { Explorer(model), Explorer(Path.Combine(model, "attributes")) }, _host.Opened(2).OrderBy(line => line));
        }

        [Fact]
        public void Environments_OpensTheEnvironmentsFolder()
        {
            _host.Start();
            _host.Click("b_env");

            // The environments folder is found under XSDATADIR.
            Assert.Equal(new[] { Explorer(Path.Combine(_host.Root, "data/environments")) }, _host.Opened(1));
        }

        [Fact]
        public void Environments_EmptyEntry_ReportsNoFolder()
        {
            _host.Start();
            // Changed after Start, so the click reads the new value. The leading empty entry comes
            // before the real data folder.
            _host.Set("XSDATADIR", ";" + Path.Combine(_host.Root, "data"));
            _host.Click("b_env");

            string environments = Path.Combine(_host.Root, "data/environments");
            // The empty entry opens nothing, and only the real folder's environments are opened.
            Assert.Equal(new[] { Explorer(environments) }, _host.Opened(1));
            Assert.Equal(new[]
            {
                "No Folder: No environments folder is set.",
                "Several Folders: The folders of XSDATADIR that were opened:\n" + environments
            }, _host.Shown);
        }

        [Fact]
        public void Plugins_OpensBothPluginFoldersThenTheSummary()
        {
            // One plugins folder lies under XSBIN and the other under the user data folder's
            // Runtime folder.
            string plugins = _host.Folder("bin/plugins"), runtime = _host.Folder("userdata/Runtime/plugins");
            _host.Set("XSBIN", Path.Combine(_host.Root, "bin"));
            _host.Start();
            _host.Click("b_plugins");

            Assert.Equal(new[] { Explorer(plugins), Explorer(runtime) }, _host.Opened(2).OrderBy(line => line));
            // Both folders are listed in the summary in that order, one per line.
            Assert.Equal(new[] { "Several Folders: The plugin folders that were opened:\n" + plugins + "\n" + runtime }, _host.Shown);
        }

        // Handing a settings file to its associated editor is the Windows shell's step; Mono's
        // Process.Start refuses it with a Win32Exception, which shows that the step was reached.
        private void ClickToOpenFile(string button, DialogResult answer = DialogResult.OK)
        {
            Exception refused = Record.Exception(() => _host.Click(button, answer));
            // On failure, the unexpected exception's text is shown as the assertion message.
            Assert.True(refused == null || refused is Win32Exception, refused?.ToString());
        }

        [Fact]
        public void OptionsIni_OpensWhenItExists_ElseGivesAnError()
        {
            _host.Start();
            // Neither options.ini exists yet, so each click should report the same error.
            _host.Click("b_moptions");
            _host.Click("b_uoptions");
            // Distinct collapses the two identical messages, and the count below checks there were
            // two.
            Assert.Equal(new[] { "File Not Found: The options.ini file does not exist." }, _host.Shown.Distinct());
            Assert.Equal(2, _host.Shown.Count);

            _host.Write("model/options.ini", "");
            _host.Write("userdata/UserSettings/options.ini", "");
            // Once both files exist, the clicks reach the shell step, and the count staying at 2
            // shows no new error.
            ClickToOpenFile("b_moptions");
            ClickToOpenFile("b_uoptions");
            Assert.Equal(2, _host.Shown.Count);
        }

        [Fact]
        public void UserIni_WhenMissing_IsWrittenWithRemLinesAfterAsking()
        {
            _host.Start();
            // Yes accepts creating user.ini, which is then handed to the editor.
            ClickToOpenFile("b_user", DialogResult.Yes);

            Assert.Equal("Create user.ini: There is no user.ini file. Do you want to create one?", _host.Shown[0]);
            string[] lines = File.ReadAllLines(Path.Combine(_host.Root, "userdata/UserSettings/user.ini"));
            // The created file is expected to hold six lines, each starting with "rem".
            Assert.Equal(6, lines.Length);
            Assert.All(lines, line => Assert.StartsWith("rem", line));
        }

        [Fact]
        public void EnvironmentSettings_OpensEnvFiles_ElseSaysThereAreNone()
        {
            // Remembers "default", so the button looks in that environment's folder, which has no
            // env_ files yet.
            _host.Write("userdata/UserSettings/DefaultEnvironment.tdbt", "default");
            _host.Start();
            _host.Click("b_environment");
            Assert.Equal(new[] { "No Environment Settings: The selected environment has no env_ settings files." }, _host.Shown);

            // One env_ file is now present, so the second click opens it and adds no message box.
            _host.Write("data/environments/default/env_default.ini", "");
            ClickToOpenFile("b_environment");
            Assert.Single(_host.Shown);
        }

        [Fact]
        public void LearnMore_OpensTheHelpPageInTheBrowser()
        {
            _host.Start();
            _host.Click("b_LearnMore");

            string line = Assert.Single(_host.Opened(1));
            // The browser is given an https address ending in the help page's file name.
            Assert.StartsWith("iexplore https://", line);
            Assert.EndsWith("/NewFolderStructure.htm", line);
        }

        [Fact]
        public void StayOnTop_KeepsTheWindowAboveOthersWhileChecked()
        {
            var form = _host.Start();
            var onTop = _host.Control<CheckBox>("cb_OnTop");

            // Unchecking and checking are expected to turn the form's TopMost off and on, in turn.
            onTop.Checked = false;
            Assert.False(form.TopMost);
            onTop.Checked = true;
            Assert.True(form.TopMost);
        }
    }
}
