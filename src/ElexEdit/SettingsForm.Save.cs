namespace ElexEdit
{
    public partial class SettingsForm
    {
        /// <summary>
        /// Takes both boxes into the settings and writes them to the settings file beside the
        /// program, so they hold after a restart.
        /// </summary>
        private void BNSave_Click(object sender, System.EventArgs e)
        {
            Settings.path_elexresman = MTBelexresmanPath.Text;
            Settings.exe_showhelp    = MTBHelpExe.Text;
            Settings.Save();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}
