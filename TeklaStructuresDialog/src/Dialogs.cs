namespace Tekla.Structures.Dialog
{
    public static class Dialogs
    {
        /// <summary>
        /// The name of the settings that the dialogs use; empty for the defaults.
        /// </summary>
        private static string SettingsName { get; set; }

        public static void SetSettings(string settingsName)
        {
            SettingsName = settingsName;
        }
    }
}
