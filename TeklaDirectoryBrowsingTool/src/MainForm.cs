/*
 * Builds a Windows Forms dialog that runs beside Tekla Structures and opens the folders and
 * settings files that the connected model and its advanced options point to. The constructor
 * localizes the form from a strings file. The Load handler then checks that a model is open,
 * caches the XS_DIR, XSDATADIR and XSUSERDATADIR values in fields, and fills the environment list
 * from the environments folder. Button handlers read those cached fields or fetch other advanced
 * options on demand. Most folder buttons go through OpenExplorer, which splits a
 * semicolon-separated option, opens each existing folder in Explorer and can append a missing
 * setting to the user's user.ini. The chosen environment is written to a file under UserSettings
 * when the form closes with an OK result, and it is restored on the next load.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Tekla.Structures;
using Tekla.Structures.Dialog;
using Tekla.Structures.Model;

namespace Tekla_Directory_Browsing_Tool
{
    /// <summary>
    /// Inherits Localization and structuresExtender from ApplicationFormBase; every handler below
    /// reads its message texts through that Localization object.
    /// </summary>
    public class MainForm : ApplicationFormBase
    {
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button b_System;
        private System.Windows.Forms.Button b_Attributes;
        private System.Windows.Forms.Button b_Firm;
        private System.Windows.Forms.Button b_Model;
        private System.Windows.Forms.Button b_Project;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button b_moptions;
        private System.Windows.Forms.Button b_uoptions;
        private System.Windows.Forms.Button b_user;
        private System.Windows.Forms.Button b_OK;
        private System.Windows.Forms.Button b_user_settings;
        private System.Windows.Forms.Button b_TeklaStructures;
        private System.Windows.Forms.Button b_env;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Drop-down list of environment folder names filled in Form1_Load; its Text picks the
        /// folder for b_environment_Click_1 and is saved on close.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button b_environment;
        private System.Windows.Forms.Button b_LearnMore;
        /// <summary>
        /// Shared by OpenExplorer and b_plugins_Click to let the user pick a folder for an advanced
        /// option that is not set.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button b_bitmaps;
        private System.Windows.Forms.Button b_inp;
        private System.Windows.Forms.Button b_catalogs;
        private System.Windows.Forms.Button b_modeltemplates;
        private System.Windows.Forms.Button b_customcomp;
        private System.Windows.Forms.Button b_macros;
        private System.Windows.Forms.Button b_templates;
        private System.Windows.Forms.Button b_excel;
        private System.Windows.Forms.Button b_plugins;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cb_OnTop;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// File name of the strings file, looked for first under the XS_DIR messages folder and
        /// then beside the executable.
        /// </summary>
        private static string _localizationFile = "DirectoryBrowser.xml";
        /// <summary>
        /// Product name spliced into the "not open" warning shown by Form1_Load.
        /// </summary>
        private static string _TSVersion = "Tekla Structures";
        /// <summary>
        /// Help page that b_LearnMore_Click opens.
        /// </summary>
        private static string _htmlWebsite = "https://extranet.vendor.example/BC/structures-en/product/version_downloads/17.0/Documents/NewFolderStructure/NewFolderStructure.htm";
        private static string _formName = "Directory Browser";
        /// <summary>
        /// Appended as plain text to the XS_DIR value, so an XS_DIR of C:\TS\ gives
        /// C:\TS\messages\DotAppsStrings\ before the file name is combined onto it.
        /// </summary>
        private static string _xmlFolderSubPath = "messages\\DotAppsStrings\\";

        /// <summary>
        /// Replaced in Form1_Load, which creates its own Model whether or not the constructor did;
        /// the button handlers use that instance.
        /// </summary>
        Model _model = null;
        /// <summary>
        /// XS_Dir, XS_DataDir and XS_UserDataDir are filled only in Form1_Load's success branch,
        /// and the environment, user.ini and options handlers depend on them; modelpath is re-read
        /// on each model button click.
        /// </summary>
        string modelpath = string.Empty, XS_Dir = string.Empty, XS_DataDir = string.Empty, XS_UserDataDir = string.Empty;
        public MainForm()
        {
            InitializeComponent();
            InitializeForm();
            Dialogs.SetSettings(string.Empty);
            // Localization runs only when the base class reports a connection; otherwise control
            // texts keep their albl_ keys.
            if (GetConnectionStatus())
            {
                _model = new Model();
                string structureDir = string.Empty;
                string localizePath = string.Empty;
                Localization.Language = (string)Tekla.Structures.Datatype.Settings.GetValue("language");

                // A null or empty language setting falls back to "enu" so that Localization always
                // has a language before a file is loaded.
                if (Localization.Language == null || Localization.Language.Length < 1)
                {
                    Localization.Language = "enu";
                }

                modelpath = _model.GetInfo().ModelPath;

                TeklaStructuresSettings.GetAdvancedOption("XS_DIR", ref structureDir);
                structureDir += _xmlFolderSubPath;

                localizePath = Path.Combine(Application.StartupPath, _localizationFile);
                structureDir = Path.Combine(structureDir, _localizationFile);

                // The copy under XS_DIR wins; the copy beside the executable is used only when
                // that one is missing, and with neither file nothing is localized.
                if (File.Exists(structureDir))
                {
                    Localization.LoadFile(structureDir);
                    Localization.Localize(this);
                }
                else if (File.Exists(localizePath))
                {
                    Localization.LoadFile(localizePath);
                    Localization.Localize(this);
                }
            }

            // Set after localization, so the title is always the fixed form name whatever the
            // strings file holds for albl_FormHeader.
            base.Text = _formName;            
        }

        /// <summary>
        /// Runs once when the form loads; any exception while reaching the model or reading the
        /// environments folder is turned into the same warning followed by Application.Exit.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Dialog will not load without an open Tekla Structures model
            try
            {
                _model = new Model();
                modelpath = _model.GetInfo().ModelPath;
                // An empty ModelPath means no model is open, and the tool then exits instead of
                // showing buttons that would point nowhere.
                if (modelpath == "" || modelpath == null)
                {
                    MessageBox.Show(_TSVersion + " and a model do not currently appear to be open.\n\nPlease start " + _TSVersion + ", open a model, then try again", "Tekla Structures Not Open Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Application.Exit();
                }
                // Begin by determining all environments, display them in the dropdown list
                else
                {
                    //Determine advanced settings, and their locations    
                    TeklaStructuresSettings.GetAdvancedOption("XS_DIR", ref XS_Dir);
                    // These cached values are the base for every later path built from XSDATADIR
                    // or XSUSERDATADIR.
                    TeklaStructuresSettings.GetAdvancedOption("XSDATADIR", ref XS_DataDir);
                    TeklaStructuresSettings.GetAdvancedOption("XSUSERDATADIR", ref XS_UserDataDir);
                    
                    // Each subfolder of XSDATADIR\environments is an environment choice;
                    // GetDirectories throws if the folder is missing, which lands in the catch
                    // below.
                    DirectoryInfo DI_Env = new DirectoryInfo(Path.Combine(XS_DataDir, "environments"));
                    DirectoryInfo[] DI_Type = DI_Env.GetDirectories();
                    foreach (DirectoryInfo DI_found in DI_Type)
                    {
                        // The folder named "common" is not offered as a selectable environment.
                        if (DI_found.Name != "common")
                        {
                            comboBox1.Items.Add(DI_found.Name);
                        }
                    }

                    // Default to the last selected environment when Dialog was last launched
                    if (comboBox1.Items.Count > 0)
                    {
                        // Same path that Form1_FormClosed writes, so the saved name is the first
                        // line of that file.
                        string DEnvPath = Path.Combine(Path.Combine(XS_UserDataDir, "UserSettings"), "DefaultEnvironment.tdbt");
                        if (File.Exists(DEnvPath))
                        {
                            StreamReader defaultenv = new StreamReader(DEnvPath);
                            string defaultEnvName = defaultenv.ReadLine();
                            defaultenv.Close();

                            // The combo box is a DropDownList, so only a name still present in the
                            // list can be selected. A stale saved name falls back to the first item.
                            if (comboBox1.Items.Contains(defaultEnvName))
                            {
                                comboBox1.Text = defaultEnvName;
                            }
                            else
                            {
                                // A saved name that is no longer in the list falls back to the
                                // first item.
                                comboBox1.Text = comboBox1.Items[0].ToString();
                            }
                        }
                        else
                        {
                            // Without a saved file the first listed environment is selected; with
                            // no environments at all nothing is selected and Text stays empty.
                            comboBox1.Text = comboBox1.Items[0].ToString();
                        }
                    }

                }
            }
            catch (Exception)
            {
                MessageBox.Show(_TSVersion + " and a model do not currently appear to be open.\n\nPlease start " + _TSVersion + ", open a model, then try again", "Tekla Structures Not Open Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Application.Exit();
            }
        }

        /// <summary>
        /// b_OK's DialogResult is set to OK in the designer, so clicking it sets the form's result
        /// that Form1_FormClosed checks.
        /// </summary>
        private void b_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves the selected environment only when the form closed with an OK result; closing any
        /// other way keeps the previous saved choice.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                string DEnvPath = Path.Combine(Path.Combine(XS_UserDataDir, "UserSettings"), "DefaultEnvironment.tdbt");
                // Opened without append, so the file is overwritten and holds just the one name
                // that Form1_Load reads back.
                StreamWriter outFile = new StreamWriter(DEnvPath);
                outFile.WriteLine(comboBox1.Text);
                outFile.Close();
            }
        }

        /// <summary>
        /// Returns variable_name unchanged; its work is the side effects. An option value like
        /// C:\A;C:\B opens two Explorer windows and then a summary listing both. An empty value
        /// splits into one empty entry, which leads to the not-set prompt and no summary. A
        /// trailing semicolon as in C:\A; gives two entries, so it opens C:\A, prompts for the
        /// empty entry and then shows the summary.
        /// </summary>
        public string OpenExplorer(string variable_name)
        {
            //Everything gets checked if possible, and explorer is launched.  
            //In the event that the folder isn't located, or isn't set, messages are shown

            string outString = "";
            TeklaStructuresSettings.GetAdvancedOption(variable_name, ref outString);
            string[] myPath = outString.Split(new Char[] { ';' }); // Split out multiples by the semicolon dividers

            // The message template uses XXX as the placeholder for the option name; the template
            // also uses YYY for a folder path.
            string MultPath = base.Localization.GetText("Dir_Message").Replace("XXX", variable_name);

            for (int i = 0; i < myPath.Length; i++)
            {

                if (myPath[i] != "" && myPath[i] != null)
                {
                    DirectoryInfo directoryPath = new DirectoryInfo(myPath[i]);
                    if (directoryPath.Exists)
                    {    //Checks first to see if is set and then if exists, causes explorer to launch
                        Process myProcess = new Process();
                        myProcess.EnableRaisingEvents = false;
                        myProcess.StartInfo.FileName = "explorer";
                        myProcess.StartInfo.Arguments = "\"" + directoryPath.FullName + "\"";
                        myProcess.Start();
                        // Only folders that exist and were opened are added to the summary text.
                        MultPath = MultPath + "\n" + directoryPath.FullName;
                    }
                    else
                    { //Folder isn't located, so message is shown
                        MessageBox.Show(Localization.GetText("MSG_WrongDir").Replace("XXX", variable_name).Replace("YYY", directoryPath.FullName), Localization.GetText("MSH_WrongDir"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {     //If the variable isn't set, the user is allowed to browse and set the advanced setting in the user.ini                                 
                    if (MessageBox.Show(Localization.GetText("MSG_IsntSet").Replace("XXX", variable_name), Localization.GetText("MSH_IsntSet").Replace("XXX", variable_name), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        folderBrowserDialog1.Description = base.Localization.GetText("FolderDescription").Replace("XXX", variable_name);
                        if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                        {
                            // The chosen folder is appended as a "set NAME=path" line to user.ini
                            // under UserSettings; the running session does not pick it up, hence
                            // the restart message.
                            string UserPath = Path.Combine(Path.Combine(XS_UserDataDir, "UserSettings"), "user.ini");
                            StreamWriter outFile = new StreamWriter(UserPath, true);
                            outFile.WriteLine("set " + variable_name + "=" + folderBrowserDialog1.SelectedPath);
                            outFile.Close();
                            MessageBox.Show(Localization.GetText("MSG_Restart"), Localization.GetText("MSH_Restart"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }

            // Counts entries after splitting, including empty or missing ones, so the summary
            // appears whenever the value held a semicolon.
            if (myPath.Length > 1)
            { //If there is multiple paths for the environment, then a message is shown with all of the paths
                MessageBox.Show(MultPath, Localization.GetText("Dir_Mult"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return variable_name;

        }

        /// <summary>
        /// Launches window explorer to the Attributes folder in the current open model
        /// </summary>

        private void b_Attributes_Click(object sender, EventArgs e)
        {
            // Re-read on each click so the button follows whichever model is open now rather than
            // the one open at load time.
            modelpath = _model.GetInfo().ModelPath;
            DirectoryInfo di = new DirectoryInfo(Path.Combine(modelpath, "attributes"));
            if (!di.Exists)
            {
                // The attributes folder is created when absent, so this button normally always
                // opens a window.
                di.Create();
            }
            DirectoryInfo dirPath = new DirectoryInfo(Path.Combine(modelpath, "attributes"));
            if (dirPath.Exists)
            {
                Process myProcess = new Process();
                myProcess.EnableRaisingEvents = false;
                myProcess.StartInfo.FileName = "explorer";
                myProcess.StartInfo.Arguments = "\"" + dirPath.FullName + "\"";
                myProcess.Start();
            }
        }
        /// <summary>
        /// Launches window explorer to the current model open in Tekla Structures
        /// </summary>

        private void b_Model_Click(object sender, EventArgs e)
        {
            // Unlike the Attributes button, a missing model folder produces no window and no
            // message.
            modelpath = _model.GetInfo().ModelPath;
            DirectoryInfo dirPath = new DirectoryInfo(modelpath);
            if (dirPath.Exists)
            {
                Process myProcess = new Process();
                myProcess.EnableRaisingEvents = false;
                myProcess.StartInfo.FileName = "explorer";
                myProcess.StartInfo.Arguments = "\"" + dirPath.FullName + "\"";
                myProcess.Start();
            } 
                        
        }



        /// <summary>
        /// Launches window explorer to the project folder
        /// </summary>

        private void b_Project_Click(object sender, EventArgs e)
        {     
            OpenExplorer("XS_PROJECT");
        }

        /// <summary>
        /// Launches window explorer to the project firm folder
        /// </summary>

        private void b_Firm_Click(object sender, EventArgs e)
        {
            OpenExplorer("XS_FIRM");
        }

        /// <summary>
        /// Launches window explorer to the project system folder
        /// </summary>

        private void b_System_Click(object sender, EventArgs e)
        {
            OpenExplorer("XS_SYSTEM");
        }

        /// <summary>
        /// Launches window explorer to the Tekla Structures folder
        /// </summary>

        private void b_TeklaStructures_Click(object sender, EventArgs e)
        {
            OpenExplorer("XS_DIR");
        }



        /// <summary>
        /// Launches window explorer to the user_settings folder
        /// </summary>

        private void b_user_settings_Click(object sender, EventArgs e)
        {
            OpenExplorer("XS_USER_SETTINGS_DIRECTORY");
        }

        /// <summary>
        /// Launches window explorer to the environment folder weher possibly multiple paths are localized
        /// </summary>

        private void b_env_Click(object sender, EventArgs e)
        {
            // Handled here rather than by OpenExplorer because the environments subfolder is added
            // and a blank value only shows an error instead of offering to set it.
            string variable_name = "XSDATADIR";
            string outString = "";
            TeklaStructuresSettings.GetAdvancedOption(variable_name, ref outString);
            outString = Path.Combine(outString, "environments");
            string[] myPath = outString.Split(new Char[] { ';' });
            string MultPath = Localization.GetText("Dir_Message").Replace("XXX", variable_name);
            for (int i = 0; i < myPath.Length; i++)
            {

                if (myPath[i] != "" && myPath[i] != null)
                {
                    DirectoryInfo directoryPath = new DirectoryInfo(myPath[i]);
                    if (directoryPath.Exists)
                    {
                        Process myProcess = new Process();
                        myProcess.EnableRaisingEvents = false;
                        myProcess.StartInfo.FileName = "explorer";
                        myProcess.StartInfo.Arguments = "\"" + directoryPath.FullName + "\"";
                        myProcess.Start();
                        MultPath = MultPath + "\n" + directoryPath.FullName;
                    }
                    else
                    {
                        MessageBox.Show(Localization.GetText("MSG_WrongDir").Replace("XXX", variable_name).Replace("YYY", directoryPath.FullName), Localization.GetText("MSH_WrongDir"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show(Localization.GetText("MSG_NoFolder"), Localization.GetText("MSH_NoFolder"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            if (myPath.Length > 1)
            {
                MessageBox.Show(MultPath, Localization.GetText("Dir_Mult"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Launches notepad (or the operating system's default text editor) to open the model's options.ini
        /// </summary>

        private void b_moptions_Click(object sender, EventArgs e)
        {
            // Re-reads the model path so the options.ini of the currently open model is the one
            // opened.
            modelpath = _model.GetInfo().ModelPath;
            string modelini = Path.Combine(modelpath, "options.ini");

            if (File.Exists(modelini))
            {
                //Launch notepad
                Process notepad = new Process();
                // The quoted file path is passed to Process.Start, which hands it to the program
                // associated with .ini files.
                notepad.StartInfo.FileName = "\"" + modelini + "\"";
                notepad.Start();
            }
            else
            {  //Lets the user know that there is no options.ini file
                MessageBox.Show(Localization.GetText("MSG_NoFile"), Localization.GetText("MSH_NoFile"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Launches notepad (or the operating system's default text editor) to open the user.ini file
        /// located in the environment that is considered the default when Tekla Structures is launched
        /// without specifying an environment (TS17 and up)
        /// </summary>

        private void b_user_Click(object sender, EventArgs e)
        {
            // Depends on XS_UserDataDir having been cached by Form1_Load.
            string UserPath = Path.Combine(Path.Combine(XS_UserDataDir, "UserSettings"), "user.ini");
            if (File.Exists(UserPath))
            {
                Process notepad = new Process();
                notepad.StartInfo.FileName = "\"" + UserPath + "\"";
                notepad.Start();
            }
            else
            {
                // Only reached when user.ini is missing, so the non-appending writer below creates
                // a new file rather than overwriting one.
                if (MessageBox.Show(Localization.GetText("MSG_CreateUser"), Localization.GetText("MSH_CreateUser"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    StreamWriter outFile = new StreamWriter(UserPath);
                    // Every template line starts with rem, so the new file sets nothing until the
                    // user removes a rem.
                    outFile.WriteLine("rem Below are examples of setting FIRM and PROJECT folders. 'rem' at the beginning of a line keeps");
                    outFile.WriteLine("rem Tekla Structures from reading the information on that line. Remove the rem if you want that line to be read");
                    outFile.WriteLine("rem");
                    outFile.WriteLine("rem set XS_FIRM=C:\\TeklaFirm");
                    outFile.WriteLine("rem set XS_PROJECT=C:\\TeklaProject");
                    outFile.WriteLine("rem");
                    outFile.Close();
                    Process notepad = new Process();
                    notepad.StartInfo.FileName = "\"" + UserPath + "\"";
                    notepad.Start();
                    MessageBox.Show(Localization.GetText("MSG_Restart2"), Localization.GetText("MSH_Restart"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                } 
            }
        }

        /// <summary>
        /// Launches notepad (or the operating system's default text editor) to open the user's options.ini file
        /// </summary>

        private void b_uoptions_Click(object sender, EventArgs e)
        {
            // Unlike user.ini, a missing user options.ini is reported but never created.
            string UserOptionsPath = Path.Combine(Path.Combine(XS_UserDataDir, "UserSettings"), "options.ini");
            if (File.Exists(UserOptionsPath))
            {
                Process notepad = new Process();
                notepad.StartInfo.FileName = "\"" + UserOptionsPath + "\"";
                notepad.Start();
            }
            else
            {
                //Something has gone wrong
                MessageBox.Show(Localization.GetText("MSG_NoFile"), Localization.GetText("MSH_NoFile"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens every file matching env_* directly inside the selected environment folder, each
        /// with its associated program. With no environment selected, Text is empty and
        /// Path.Combine returns the environments folder itself, so its own env_* files are
        /// searched.
        /// </summary>
        private void b_environment_Click_1(object sender, EventArgs e)
        {
            DirectoryInfo DirInfo = new DirectoryInfo(Path.Combine(Path.Combine(XS_DataDir, "environments"), comboBox1.Text));
            FileInfo[] FilePathName = DirInfo.GetFiles("env_*", SearchOption.TopDirectoryOnly);
            //Check that there are files in the folder, which there should certainly be, but just to be sure.
            if (FilePathName.Length > 0)
            {
                //There may be multiple versions of the environment ini
                foreach (FileInfo File_found in FilePathName)
                {
                    Process notepad = new Process();
                    notepad.StartInfo.FileName = "\"" + File_found.FullName + "\"";
                    notepad.Start();
                }
            }
            else
            {
                MessageBox.Show(Localization.GetText("MSG_MissingEnv"), Localization.GetText("MSH_MissingEnv"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void b_LearnMore_Click(object sender, EventArgs e)
        {
            // The Uri constructor throws on a malformed address before any process is started.
            Uri myUri = new Uri(_htmlWebsite);
            Process myProcess = new Process();
            myProcess.EnableRaisingEvents = false;
            // Starts the named browser executable with the quoted address as its argument instead
            // of relying on the default browser.
            myProcess.StartInfo.FileName = "iexplore";
            myProcess.StartInfo.Arguments = "\"" + myUri.ToString() + "\"";
            myProcess.Start();
        }

        /// <summary>
        /// These one-line handlers each pass a single advanced option name to OpenExplorer, which
        /// does the splitting, checking and prompting.
        /// </summary>
        private void b_customcomp_Click(object sender, EventArgs e)
        {
            OpenExplorer("XS_UEL_IMPORT_FOLDER");
        }

        private void b_macros_Click(object sender, EventArgs e)
        {
            OpenExplorer("XS_MACRO_DIRECTORY");
        }

        private void b_inp_Click(object sender, EventArgs e)
        {
            OpenExplorer("XS_INP");
        }

        private void b_templates_Click(object sender, EventArgs e)
        {
            OpenExplorer("XS_TEMPLATE_DIRECTORY_SYSTEM");
        }

        private void b_modeltemplates_Click(object sender, EventArgs e)
        {
            OpenExplorer("XS_MODEL_TEMPLATE_DIRECTORY");
        }

        private void b_catalogs_Click(object sender, EventArgs e)
        {
            OpenExplorer("XS_PROFDB");
        }

        private void b_bitmaps_Click(object sender, EventArgs e)
        {
            OpenExplorer("DAK_BMPPATH");
        }

        private void b_excel_Click(object sender, EventArgs e)
        {
            OpenExplorer("XS_EXTERNAL_EXCEL_DESIGN_PATH");
        }

        /// <summary>
        /// Builds its own path list rather than calling OpenExplorer because it adds the plugins
        /// subfolder of XSBIN and a second plugins folder under XSUSERDATADIR\Runtime.
        /// </summary>
        private void b_plugins_Click(object sender, EventArgs e)
        {
            // There may be multiple paths listed for plugin folder locations
            string variable_name = "XSBIN";
            string outString = "";
            TeklaStructuresSettings.GetAdvancedOption(variable_name, ref outString);
            outString = Path.Combine(outString, "plugins");
            // The joined value always holds a semicolon, so the list has at least two entries and
            // the summary message at the end is always shown.
            outString = outString + ";" + Path.Combine(Path.Combine(XS_UserDataDir, "Runtime"), "plugins");
            string[] myPath = outString.Split(new Char[] { ';' });
            // The summary starts from a plugin-specific message instead of the Dir_Message
            // template used elsewhere.
            string MultPath = Localization.GetText("PluginMessage");
            for (int i = 0; i < myPath.Length; i++)
            {

                if (myPath[i] != "" && myPath[i] != null)
                {
                    DirectoryInfo directoryPath = new DirectoryInfo(myPath[i]);
                    if (directoryPath.Exists)
                    {
                        Process myProcess = new Process();
                        myProcess.EnableRaisingEvents = false;
                        myProcess.StartInfo.FileName = "explorer";
                        myProcess.StartInfo.Arguments = "\"" + directoryPath.FullName + "\"";
                        myProcess.Start();

                        MultPath = MultPath + "\n" + directoryPath.FullName;
                    }
                    else
                    {
                        MessageBox.Show(Localization.GetText("MSG_WrongDir").Replace("XXX", variable_name).Replace("YYY", directoryPath.FullName), Localization.GetText("MSH_WrongDir"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
                else
                {
                    if (MessageBox.Show(Localization.GetText("MSG_IsntSet").Replace("XXX", variable_name), Localization.GetText("MSH_IsntSet").Replace("XXX", variable_name), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        folderBrowserDialog1.Description = Localization.GetText("FolderDescription").Replace("XXX", variable_name);
                        if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                        {
                            string UserPath = Path.Combine(Path.Combine(XS_UserDataDir, "UserSettings"), "user.ini");
                            StreamWriter outFile = new StreamWriter(UserPath, true);
                            outFile.WriteLine("set " + variable_name + "=" + folderBrowserDialog1.SelectedPath);
                            outFile.Close();
                            MessageBox.Show(Localization.GetText("MSG_Restart"), Localization.GetText("MSH_Restart"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            if (myPath.Length > 1)
            {
                MessageBox.Show(MultPath, Localization.GetText("Dir_Mult"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// The designer starts both the check box and TopMost as true, so they agree until the user
        /// toggles the box.
        /// </summary>
        private void cb_OnTop_CheckedChanged(object sender, EventArgs e)
        {   //Allows Directory Tools to stay on top of Tekla Structures or rest behind the model
            if (cb_OnTop.Checked)
            {
                this.TopMost = true;
            }
            else
            {
                this.TopMost = false;
            }
        }

        /// <summary>
        /// Releases the designer's component container, then lets the base form dispose the
        /// controls it owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout of two tabs with folder and settings-file buttons, the environment
        /// drop-down, and the OK, help and stay-on-top controls along the bottom. Texts such as
        /// albl_OK are keys that the constructor's Localization.Localize call replaces when a
        /// strings file is found. Each Click, CheckedChanged, Load and FormClosed handler in this
        /// class is wired here, so renaming a handler means changing its line here too.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.b_moptions = new System.Windows.Forms.Button();
            this.b_uoptions = new System.Windows.Forms.Button();
            this.b_user = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.b_user_settings = new System.Windows.Forms.Button();
            this.b_env = new System.Windows.Forms.Button();
            this.b_System = new System.Windows.Forms.Button();
            this.b_Attributes = new System.Windows.Forms.Button();
            this.b_TeklaStructures = new System.Windows.Forms.Button();
            this.b_Firm = new System.Windows.Forms.Button();
            this.b_Model = new System.Windows.Forms.Button();
            this.b_Project = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.b_customcomp = new System.Windows.Forms.Button();
            this.b_plugins = new System.Windows.Forms.Button();
            this.b_excel = new System.Windows.Forms.Button();
            this.b_bitmaps = new System.Windows.Forms.Button();
            this.b_templates = new System.Windows.Forms.Button();
            this.b_inp = new System.Windows.Forms.Button();
            this.b_macros = new System.Windows.Forms.Button();
            this.b_catalogs = new System.Windows.Forms.Button();
            this.b_modeltemplates = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.b_environment = new System.Windows.Forms.Button();
            this.b_OK = new System.Windows.Forms.Button();
            this.b_LearnMore = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.cb_OnTop = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.structuresExtender.SetAttributeName(this.tabControl1, null);
            this.structuresExtender.SetAttributeTypeName(this.tabControl1, null);
            this.structuresExtender.SetBindPropertyName(this.tabControl1, null);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(563, 225);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.structuresExtender.SetAttributeName(this.tabPage1, null);
            this.structuresExtender.SetAttributeTypeName(this.tabPage1, null);
            this.structuresExtender.SetBindPropertyName(this.tabPage1, null);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(555, 199);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "albl_Basic";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.structuresExtender.SetAttributeName(this.groupBox3, null);
            this.structuresExtender.SetAttributeTypeName(this.groupBox3, null);
            this.structuresExtender.SetBindPropertyName(this.groupBox3, null);
            this.groupBox3.Controls.Add(this.b_moptions);
            this.groupBox3.Controls.Add(this.b_uoptions);
            this.groupBox3.Controls.Add(this.b_user);
            this.groupBox3.Location = new System.Drawing.Point(277, 7);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(272, 175);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "albl_Settings_Files";
            // 
            // b_moptions
            // 
            this.b_moptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.structuresExtender.SetAttributeName(this.b_moptions, null);
            this.structuresExtender.SetAttributeTypeName(this.b_moptions, null);
            this.structuresExtender.SetBindPropertyName(this.b_moptions, null);
            this.b_moptions.Location = new System.Drawing.Point(6, 18);
            this.b_moptions.Name = "b_moptions";
            this.b_moptions.Size = new System.Drawing.Size(260, 23);
            this.b_moptions.TabIndex = 0;
            this.b_moptions.Text = "albl_Model_Specific_Sett";
            this.b_moptions.UseVisualStyleBackColor = true;
            this.b_moptions.Click += new System.EventHandler(this.b_moptions_Click);
            // 
            // b_uoptions
            // 
            this.b_uoptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.structuresExtender.SetAttributeName(this.b_uoptions, null);
            this.structuresExtender.SetAttributeTypeName(this.b_uoptions, null);
            this.structuresExtender.SetBindPropertyName(this.b_uoptions, null);
            this.b_uoptions.Location = new System.Drawing.Point(6, 46);
            this.b_uoptions.Name = "b_uoptions";
            this.b_uoptions.Size = new System.Drawing.Size(260, 23);
            this.b_uoptions.TabIndex = 1;
            this.b_uoptions.Text = "albl_User_Specific_Sett";
            this.b_uoptions.UseVisualStyleBackColor = true;
            this.b_uoptions.Click += new System.EventHandler(this.b_uoptions_Click);
            // 
            // b_user
            // 
            this.b_user.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.structuresExtender.SetAttributeName(this.b_user, null);
            this.structuresExtender.SetAttributeTypeName(this.b_user, null);
            this.structuresExtender.SetBindPropertyName(this.b_user, null);
            this.b_user.Location = new System.Drawing.Point(6, 74);
            this.b_user.Name = "b_user";
            this.b_user.Size = new System.Drawing.Size(260, 23);
            this.b_user.TabIndex = 2;
            this.b_user.Text = "albl_User_Sett";
            this.b_user.UseVisualStyleBackColor = true;
            this.b_user.Click += new System.EventHandler(this.b_user_Click);
            // 
            // groupBox1
            // 
            this.structuresExtender.SetAttributeName(this.groupBox1, null);
            this.structuresExtender.SetAttributeTypeName(this.groupBox1, null);
            this.structuresExtender.SetBindPropertyName(this.groupBox1, null);
            this.groupBox1.Controls.Add(this.b_user_settings);
            this.groupBox1.Controls.Add(this.b_env);
            this.groupBox1.Controls.Add(this.b_System);
            this.groupBox1.Controls.Add(this.b_Attributes);
            this.groupBox1.Controls.Add(this.b_TeklaStructures);
            this.groupBox1.Controls.Add(this.b_Firm);
            this.groupBox1.Controls.Add(this.b_Model);
            this.groupBox1.Controls.Add(this.b_Project);
            this.groupBox1.Location = new System.Drawing.Point(8, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(263, 176);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "albl_Working_Directories";
            // 
            // b_user_settings
            // 
            this.structuresExtender.SetAttributeName(this.b_user_settings, null);
            this.structuresExtender.SetAttributeTypeName(this.b_user_settings, null);
            this.structuresExtender.SetBindPropertyName(this.b_user_settings, null);
            this.b_user_settings.Location = new System.Drawing.Point(122, 77);
            this.b_user_settings.Name = "b_user_settings";
            this.b_user_settings.Size = new System.Drawing.Size(125, 23);
            this.b_user_settings.TabIndex = 6;
            this.b_user_settings.Text = "albl_User_Settings";
            this.b_user_settings.UseVisualStyleBackColor = true;
            this.b_user_settings.Click += new System.EventHandler(this.b_user_settings_Click);
            // 
            // b_env
            // 
            this.structuresExtender.SetAttributeName(this.b_env, null);
            this.structuresExtender.SetAttributeTypeName(this.b_env, null);
            this.structuresExtender.SetBindPropertyName(this.b_env, null);
            this.b_env.Location = new System.Drawing.Point(122, 48);
            this.b_env.Name = "b_env";
            this.b_env.Size = new System.Drawing.Size(125, 23);
            this.b_env.TabIndex = 5;
            this.b_env.Text = "albl_Environments";
            this.b_env.UseVisualStyleBackColor = true;
            this.b_env.Click += new System.EventHandler(this.b_env_Click);
            // 
            // b_System
            // 
            this.structuresExtender.SetAttributeName(this.b_System, null);
            this.structuresExtender.SetAttributeTypeName(this.b_System, null);
            this.structuresExtender.SetBindPropertyName(this.b_System, null);
            this.b_System.Location = new System.Drawing.Point(122, 106);
            this.b_System.Name = "b_System";
            this.b_System.Size = new System.Drawing.Size(125, 23);
            this.b_System.TabIndex = 7;
            this.b_System.Text = "albl_System";
            this.b_System.UseVisualStyleBackColor = true;
            this.b_System.Click += new System.EventHandler(this.b_System_Click);
            // 
            // b_Attributes
            // 
            this.structuresExtender.SetAttributeName(this.b_Attributes, null);
            this.structuresExtender.SetAttributeTypeName(this.b_Attributes, null);
            this.structuresExtender.SetBindPropertyName(this.b_Attributes, null);
            this.b_Attributes.Location = new System.Drawing.Point(17, 48);
            this.b_Attributes.Name = "b_Attributes";
            this.b_Attributes.Size = new System.Drawing.Size(99, 23);
            this.b_Attributes.TabIndex = 1;
            this.b_Attributes.Text = "albl_Attributes";
            this.b_Attributes.UseVisualStyleBackColor = true;
            this.b_Attributes.Click += new System.EventHandler(this.b_Attributes_Click);
            // 
            // b_TeklaStructures
            // 
            this.structuresExtender.SetAttributeName(this.b_TeklaStructures, null);
            this.structuresExtender.SetAttributeTypeName(this.b_TeklaStructures, null);
            this.structuresExtender.SetBindPropertyName(this.b_TeklaStructures, null);
            this.b_TeklaStructures.Location = new System.Drawing.Point(122, 19);
            this.b_TeklaStructures.Name = "b_TeklaStructures";
            this.b_TeklaStructures.Size = new System.Drawing.Size(125, 23);
            this.b_TeklaStructures.TabIndex = 4;
            this.b_TeklaStructures.Text = "albl_Tekla_Structures";
            this.b_TeklaStructures.UseVisualStyleBackColor = true;
            this.b_TeklaStructures.Click += new System.EventHandler(this.b_TeklaStructures_Click);
            // 
            // b_Firm
            // 
            this.structuresExtender.SetAttributeName(this.b_Firm, null);
            this.structuresExtender.SetAttributeTypeName(this.b_Firm, null);
            this.structuresExtender.SetBindPropertyName(this.b_Firm, null);
            this.b_Firm.Location = new System.Drawing.Point(17, 106);
            this.b_Firm.Name = "b_Firm";
            this.b_Firm.Size = new System.Drawing.Size(99, 23);
            this.b_Firm.TabIndex = 3;
            this.b_Firm.Text = "albl_Firm";
            this.b_Firm.UseVisualStyleBackColor = true;
            this.b_Firm.Click += new System.EventHandler(this.b_Firm_Click);
            // 
            // b_Model
            // 
            this.structuresExtender.SetAttributeName(this.b_Model, null);
            this.structuresExtender.SetAttributeTypeName(this.b_Model, null);
            this.structuresExtender.SetBindPropertyName(this.b_Model, null);
            this.b_Model.Location = new System.Drawing.Point(17, 19);
            this.b_Model.Name = "b_Model";
            this.b_Model.Size = new System.Drawing.Size(99, 23);
            this.b_Model.TabIndex = 0;
            this.b_Model.Text = "albl_Model";
            this.b_Model.UseVisualStyleBackColor = true;
            this.b_Model.Click += new System.EventHandler(this.b_Model_Click);
            // 
            // b_Project
            // 
            this.structuresExtender.SetAttributeName(this.b_Project, null);
            this.structuresExtender.SetAttributeTypeName(this.b_Project, null);
            this.structuresExtender.SetBindPropertyName(this.b_Project, null);
            this.b_Project.Location = new System.Drawing.Point(17, 77);
            this.b_Project.Name = "b_Project";
            this.b_Project.Size = new System.Drawing.Size(99, 23);
            this.b_Project.TabIndex = 2;
            this.b_Project.Text = "albl_Project";
            this.b_Project.UseVisualStyleBackColor = true;
            this.b_Project.Click += new System.EventHandler(this.b_Project_Click);
            // 
            // tabPage2
            // 
            this.structuresExtender.SetAttributeName(this.tabPage2, null);
            this.structuresExtender.SetAttributeTypeName(this.tabPage2, null);
            this.structuresExtender.SetBindPropertyName(this.tabPage2, null);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.comboBox1);
            this.tabPage2.Controls.Add(this.b_environment);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(555, 199);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "albl_Advanced";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.structuresExtender.SetAttributeName(this.groupBox2, null);
            this.structuresExtender.SetAttributeTypeName(this.groupBox2, null);
            this.structuresExtender.SetBindPropertyName(this.groupBox2, null);
            this.groupBox2.Controls.Add(this.b_customcomp);
            this.groupBox2.Controls.Add(this.b_plugins);
            this.groupBox2.Controls.Add(this.b_excel);
            this.groupBox2.Controls.Add(this.b_bitmaps);
            this.groupBox2.Controls.Add(this.b_templates);
            this.groupBox2.Controls.Add(this.b_inp);
            this.groupBox2.Controls.Add(this.b_macros);
            this.groupBox2.Controls.Add(this.b_catalogs);
            this.groupBox2.Controls.Add(this.b_modeltemplates);
            this.groupBox2.Location = new System.Drawing.Point(11, 38);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(535, 155);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            // 
            // b_customcomp
            // 
            this.structuresExtender.SetAttributeName(this.b_customcomp, null);
            this.structuresExtender.SetAttributeTypeName(this.b_customcomp, null);
            this.structuresExtender.SetBindPropertyName(this.b_customcomp, null);
            this.b_customcomp.Location = new System.Drawing.Point(6, 29);
            this.b_customcomp.Name = "b_customcomp";
            this.b_customcomp.Size = new System.Drawing.Size(140, 23);
            this.b_customcomp.TabIndex = 2;
            this.b_customcomp.Text = "albl_Custom_Components";
            this.b_customcomp.UseVisualStyleBackColor = true;
            this.b_customcomp.Click += new System.EventHandler(this.b_customcomp_Click);
            // 
            // b_plugins
            // 
            this.structuresExtender.SetAttributeName(this.b_plugins, null);
            this.structuresExtender.SetAttributeTypeName(this.b_plugins, null);
            this.structuresExtender.SetBindPropertyName(this.b_plugins, null);
            this.b_plugins.Location = new System.Drawing.Point(6, 116);
            this.b_plugins.Name = "b_plugins";
            this.b_plugins.Size = new System.Drawing.Size(140, 23);
            this.b_plugins.TabIndex = 5;
            this.b_plugins.Text = "albl_Plugins";
            this.b_plugins.UseVisualStyleBackColor = true;
            this.b_plugins.Click += new System.EventHandler(this.b_plugins_Click);
            // 
            // b_excel
            // 
            this.structuresExtender.SetAttributeName(this.b_excel, null);
            this.structuresExtender.SetAttributeTypeName(this.b_excel, null);
            this.structuresExtender.SetBindPropertyName(this.b_excel, null);
            this.b_excel.Location = new System.Drawing.Point(152, 116);
            this.b_excel.Name = "b_excel";
            this.b_excel.Size = new System.Drawing.Size(140, 23);
            this.b_excel.TabIndex = 9;
            this.b_excel.Text = "albl_Excel_Spreadsheets";
            this.b_excel.UseVisualStyleBackColor = true;
            this.b_excel.Click += new System.EventHandler(this.b_excel_Click);
            // 
            // b_bitmaps
            // 
            this.structuresExtender.SetAttributeName(this.b_bitmaps, null);
            this.structuresExtender.SetAttributeTypeName(this.b_bitmaps, null);
            this.structuresExtender.SetBindPropertyName(this.b_bitmaps, null);
            this.b_bitmaps.Location = new System.Drawing.Point(6, 58);
            this.b_bitmaps.Name = "b_bitmaps";
            this.b_bitmaps.Size = new System.Drawing.Size(140, 23);
            this.b_bitmaps.TabIndex = 3;
            this.b_bitmaps.Text = "albl_Bitmaps";
            this.b_bitmaps.UseVisualStyleBackColor = true;
            this.b_bitmaps.Click += new System.EventHandler(this.b_bitmaps_Click);
            // 
            // b_templates
            // 
            this.structuresExtender.SetAttributeName(this.b_templates, null);
            this.structuresExtender.SetAttributeTypeName(this.b_templates, null);
            this.structuresExtender.SetBindPropertyName(this.b_templates, null);
            this.b_templates.Location = new System.Drawing.Point(152, 58);
            this.b_templates.Name = "b_templates";
            this.b_templates.Size = new System.Drawing.Size(140, 23);
            this.b_templates.TabIndex = 7;
            this.b_templates.Text = "albl_Templates_Reports";
            this.b_templates.UseVisualStyleBackColor = true;
            this.b_templates.Click += new System.EventHandler(this.b_templates_Click);
            // 
            // b_inp
            // 
            this.structuresExtender.SetAttributeName(this.b_inp, null);
            this.structuresExtender.SetAttributeTypeName(this.b_inp, null);
            this.structuresExtender.SetBindPropertyName(this.b_inp, null);
            this.b_inp.Location = new System.Drawing.Point(152, 29);
            this.b_inp.Name = "b_inp";
            this.b_inp.Size = new System.Drawing.Size(140, 23);
            this.b_inp.TabIndex = 6;
            this.b_inp.Text = "albl_INP";
            this.b_inp.UseVisualStyleBackColor = true;
            this.b_inp.Click += new System.EventHandler(this.b_inp_Click);
            // 
            // b_macros
            // 
            this.structuresExtender.SetAttributeName(this.b_macros, null);
            this.structuresExtender.SetAttributeTypeName(this.b_macros, null);
            this.structuresExtender.SetBindPropertyName(this.b_macros, null);
            this.b_macros.Location = new System.Drawing.Point(6, 87);
            this.b_macros.Name = "b_macros";
            this.b_macros.Size = new System.Drawing.Size(140, 23);
            this.b_macros.TabIndex = 4;
            this.b_macros.Text = "albl_Macros";
            this.b_macros.UseVisualStyleBackColor = true;
            this.b_macros.Click += new System.EventHandler(this.b_macros_Click);
            // 
            // b_catalogs
            // 
            this.structuresExtender.SetAttributeName(this.b_catalogs, null);
            this.structuresExtender.SetAttributeTypeName(this.b_catalogs, null);
            this.structuresExtender.SetBindPropertyName(this.b_catalogs, null);
            this.b_catalogs.Location = new System.Drawing.Point(152, 87);
            this.b_catalogs.Name = "b_catalogs";
            this.b_catalogs.Size = new System.Drawing.Size(140, 23);
            this.b_catalogs.TabIndex = 8;
            this.b_catalogs.Text = "albl_Catalogs";
            this.b_catalogs.UseVisualStyleBackColor = true;
            this.b_catalogs.Click += new System.EventHandler(this.b_catalogs_Click);
            // 
            // b_modeltemplates
            // 
            this.structuresExtender.SetAttributeName(this.b_modeltemplates, null);
            this.structuresExtender.SetAttributeTypeName(this.b_modeltemplates, null);
            this.structuresExtender.SetBindPropertyName(this.b_modeltemplates, null);
            this.b_modeltemplates.Location = new System.Drawing.Point(298, 29);
            this.b_modeltemplates.Name = "b_modeltemplates";
            this.b_modeltemplates.Size = new System.Drawing.Size(140, 23);
            this.b_modeltemplates.TabIndex = 10;
            this.b_modeltemplates.Text = "albl_Model_Templates";
            this.b_modeltemplates.UseVisualStyleBackColor = true;
            this.b_modeltemplates.Click += new System.EventHandler(this.b_modeltemplates_Click);
            // 
            // label1
            // 
            this.structuresExtender.SetAttributeName(this.label1, null);
            this.structuresExtender.SetAttributeTypeName(this.label1, null);
            this.label1.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label1, null);
            this.label1.Location = new System.Drawing.Point(8, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "albl_Env";
            // 
            // comboBox1
            // 
            this.structuresExtender.SetAttributeName(this.comboBox1, null);
            this.structuresExtender.SetAttributeTypeName(this.comboBox1, null);
            this.structuresExtender.SetBindPropertyName(this.comboBox1, null);
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(108, 7);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(142, 21);
            this.comboBox1.TabIndex = 0;
            // 
            // b_environment
            // 
            this.b_environment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.structuresExtender.SetAttributeName(this.b_environment, null);
            this.structuresExtender.SetAttributeTypeName(this.b_environment, null);
            this.structuresExtender.SetBindPropertyName(this.b_environment, null);
            this.b_environment.Location = new System.Drawing.Point(256, 5);
            this.b_environment.Name = "b_environment";
            this.b_environment.Size = new System.Drawing.Size(290, 23);
            this.b_environment.TabIndex = 1;
            this.b_environment.Text = "albl_EnvSettings";
            this.b_environment.UseVisualStyleBackColor = true;
            this.b_environment.Click += new System.EventHandler(this.b_environment_Click_1);
            // 
            // b_OK
            // 
            this.b_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.structuresExtender.SetAttributeName(this.b_OK, null);
            this.structuresExtender.SetAttributeTypeName(this.b_OK, null);
            this.structuresExtender.SetBindPropertyName(this.b_OK, null);
            this.b_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.b_OK.Location = new System.Drawing.Point(4, 228);
            this.b_OK.Name = "b_OK";
            this.b_OK.Size = new System.Drawing.Size(75, 23);
            this.b_OK.TabIndex = 0;
            this.b_OK.Text = "albl_OK";
            this.b_OK.UseVisualStyleBackColor = true;
            this.b_OK.Click += new System.EventHandler(this.b_OK_Click);
            // 
            // b_LearnMore
            // 
            this.b_LearnMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.structuresExtender.SetAttributeName(this.b_LearnMore, null);
            this.structuresExtender.SetAttributeTypeName(this.b_LearnMore, null);
            this.structuresExtender.SetBindPropertyName(this.b_LearnMore, null);
            this.b_LearnMore.Location = new System.Drawing.Point(85, 228);
            this.b_LearnMore.Name = "b_LearnMore";
            this.b_LearnMore.Size = new System.Drawing.Size(190, 23);
            this.b_LearnMore.TabIndex = 1;
            this.b_LearnMore.Text = "albl_Learn_More_Online";
            this.b_LearnMore.UseVisualStyleBackColor = true;
            this.b_LearnMore.Click += new System.EventHandler(this.b_LearnMore_Click);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "Select Path";
            // 
            // cb_OnTop
            // 
            this.cb_OnTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.structuresExtender.SetAttributeName(this.cb_OnTop, null);
            this.structuresExtender.SetAttributeTypeName(this.cb_OnTop, null);
            this.cb_OnTop.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.cb_OnTop, null);
            this.cb_OnTop.Checked = true;
            this.cb_OnTop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_OnTop.Location = new System.Drawing.Point(439, 232);
            this.cb_OnTop.Name = "cb_OnTop";
            this.cb_OnTop.Size = new System.Drawing.Size(114, 17);
            this.cb_OnTop.TabIndex = 2;
            this.cb_OnTop.Text = "albl_Stay_On_Top";
            this.cb_OnTop.UseVisualStyleBackColor = true;
            this.cb_OnTop.CheckedChanged += new System.EventHandler(this.cb_OnTop_CheckedChanged);
            // 
            // MainForm
            // 
            this.structuresExtender.SetAttributeName(this, null);
            this.structuresExtender.SetAttributeTypeName(this, null);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this, null);
            this.ClientSize = new System.Drawing.Size(562, 256);
            this.Controls.Add(this.cb_OnTop);
            this.Controls.Add(this.b_LearnMore);
            this.Controls.Add(this.b_OK);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(570, 290);
            this.Name = "MainForm";
            this.Text = "albl_FormHeader";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
