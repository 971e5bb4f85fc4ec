/*
 * Main window of an editor for an info stream file. It loads and saves the stream through Module1,
 * lists the cached infos with owner, quest and name filters, and shows the selected info's string
 * fields and its commands, conditions and required perks. Those entries are opened, added or
 * removed through modal dialogs, and it can start external programs. InfoStreamPath and
 * CurrentInfo are the state every handler shares. The row index selected in a list is used
 * directly as an index into the backing collection, so each list is rebuilt from its collection
 * after every change.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace ElexEdit
{
    /// <summary>
    /// The main window: the info list with its filters, the selected info's fields, and its
    /// commands, conditions and required perks, each opened in its edit dialog. The dialogs open
    /// read-only unless Edit > Edit mode is checked.
    /// </summary>
    public class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Null until a stream loads successfully; Save does nothing while it is null, and the
        /// resource manager receives it as its argument.
        /// </summary>
        private string InfoStreamPath = null;
        /// <summary>
        /// The info selected in LVInfos, or null when nothing is selected; every entry handler
        /// reads and changes its three lists.
        /// </summary>
        private InfoRef CurrentInfo = null;

        private System.Windows.Forms.MenuStrip MainMenu;
        private System.Windows.Forms.ToolStripMenuItem MenuFile;
        private System.Windows.Forms.ToolStripMenuItem MenuOpen;
        private System.Windows.Forms.ToolStripMenuItem MenuSave;
        private System.Windows.Forms.ToolStripMenuItem MenuExit;
        private System.Windows.Forms.ToolStripMenuItem MenuEdit;
        private System.Windows.Forms.ToolStripMenuItem MenuEditMode;
        private System.Windows.Forms.ToolStripMenuItem MenuTools;
        private System.Windows.Forms.ToolStripMenuItem MenuSettings;
        private System.Windows.Forms.ToolStripMenuItem MenuQuests;
        private System.Windows.Forms.ToolStripMenuItem MenuElexresman;
        private System.Windows.Forms.ToolStripMenuItem MenuHelpMenu;
        private System.Windows.Forms.ToolStripMenuItem MenuHelp;
        private System.Windows.Forms.ToolStripMenuItem MenuCredits;
        private System.Windows.Forms.ToolStripMenuItem MenuAbout;
        private System.Windows.Forms.Label LabelOwner;
        private System.Windows.Forms.MaskedTextBox MTBOwner;
        private System.Windows.Forms.Label LabelQuest;
        private System.Windows.Forms.MaskedTextBox MTBQuest;
        private System.Windows.Forms.Label LabelName;
        private System.Windows.Forms.MaskedTextBox MTBName;
        private System.Windows.Forms.ListView LVInfos;
        private System.Windows.Forms.ListView LVInfoFields;
        private System.Windows.Forms.Label LabelCommands;
        private System.Windows.Forms.ListBox LBCommands;
        private System.Windows.Forms.Button BNCommandNew;
        private System.Windows.Forms.Button BNCommandOpen;
        private System.Windows.Forms.Button BNCommandDelete;
        private System.Windows.Forms.Label LabelConditions;
        private System.Windows.Forms.ListBox LBConditions;
        private System.Windows.Forms.Button BNConditionNew;
        private System.Windows.Forms.Button BNConditionOpen;
        private System.Windows.Forms.Button BNConditionDelete;
        private System.Windows.Forms.Label LabelPerks;
        private System.Windows.Forms.ListBox LBPerks;
        private System.Windows.Forms.Button BNPerkNew;
        private System.Windows.Forms.Button BNPerkOpen;
        private System.Windows.Forms.Button BNPerkDelete;
        /// <summary>
        /// Disposed with the form in Dispose, and only when it is not null.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Reads the saved settings, then opens the info stream named on the command line, as
        /// File > Open would.
        /// </summary>
        public MainForm(string[] args)
        {
            // Must run before OpenInfoStream, because a successful load fills LVInfos and the
            // entry lists.
            InitializeComponent();

            // Loaded once at startup; the resource manager and help handlers later read their
            // program paths from Settings.
            Settings.Load();
            // Only the first argument is used. If it is not an info stream, the error box appears
            // before the main window is shown.
            if (args.Length > 0)
            {
                OpenInfoStream(args[0]);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires the controls. Double-clicking an entry list runs the same handler as
        /// its Open button, and LVInfos has MultiSelect off, so at most one info is selected at a
        /// time.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.MenuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEditMode = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuQuests = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuElexresman = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuHelpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCredits = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.LabelOwner = new System.Windows.Forms.Label();
            this.MTBOwner = new System.Windows.Forms.MaskedTextBox();
            this.LabelQuest = new System.Windows.Forms.Label();
            this.MTBQuest = new System.Windows.Forms.MaskedTextBox();
            this.LabelName = new System.Windows.Forms.Label();
            this.MTBName = new System.Windows.Forms.MaskedTextBox();
            this.LVInfos = new System.Windows.Forms.ListView();
            this.LVInfoFields = new System.Windows.Forms.ListView();
            this.LabelCommands = new System.Windows.Forms.Label();
            this.LBCommands = new System.Windows.Forms.ListBox();
            this.BNCommandNew = new System.Windows.Forms.Button();
            this.BNCommandOpen = new System.Windows.Forms.Button();
            this.BNCommandDelete = new System.Windows.Forms.Button();
            this.LabelConditions = new System.Windows.Forms.Label();
            this.LBConditions = new System.Windows.Forms.ListBox();
            this.BNConditionNew = new System.Windows.Forms.Button();
            this.BNConditionOpen = new System.Windows.Forms.Button();
            this.BNConditionDelete = new System.Windows.Forms.Button();
            this.LabelPerks = new System.Windows.Forms.Label();
            this.LBPerks = new System.Windows.Forms.ListBox();
            this.BNPerkNew = new System.Windows.Forms.Button();
            this.BNPerkOpen = new System.Windows.Forms.Button();
            this.BNPerkDelete = new System.Windows.Forms.Button();
            this.MainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainMenu
            // 
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuFile,
            this.MenuEdit,
            this.MenuTools,
            this.MenuHelpMenu});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Size = new System.Drawing.Size(960, 24);
            this.MainMenu.TabIndex = 0;
            // 
            // MenuFile
            // 
            this.MenuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuOpen,
            this.MenuSave,
            this.MenuExit});
            this.MenuFile.Name = "MenuFile";
            this.MenuFile.Text = "File";
            // 
            // MenuOpen
            // 
            this.MenuOpen.Name = "MenuOpen";
            this.MenuOpen.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O;
            this.MenuOpen.Text = "Open";
            this.MenuOpen.Click += new System.EventHandler(this.MenuOpen_Click);
            // 
            // MenuSave
            // 
            this.MenuSave.Name = "MenuSave";
            this.MenuSave.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            this.MenuSave.Text = "Save";
            this.MenuSave.Click += new System.EventHandler(this.MenuSave_Click);
            // 
            // MenuExit
            // 
            this.MenuExit.Name = "MenuExit";
            this.MenuExit.Text = "Exit";
            this.MenuExit.Click += new System.EventHandler(this.MenuExit_Click);
            // 
            // MenuEdit
            // 
            this.MenuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuEditMode});
            this.MenuEdit.Name = "MenuEdit";
            this.MenuEdit.Text = "Edit";
            // 
            // MenuEditMode
            // 
            this.MenuEditMode.CheckOnClick = true;
            this.MenuEditMode.Name = "MenuEditMode";
            this.MenuEditMode.Text = "Edit mode";
            // 
            // MenuTools
            // 
            this.MenuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSettings,
            this.MenuQuests,
            this.MenuElexresman});
            this.MenuTools.Name = "MenuTools";
            this.MenuTools.Text = "Tools";
            // 
            // MenuSettings
            // 
            this.MenuSettings.Name = "MenuSettings";
            this.MenuSettings.Text = "Settings";
            this.MenuSettings.Click += new System.EventHandler(this.MenuSettings_Click);
            // 
            // MenuQuests
            // 
            this.MenuQuests.Name = "MenuQuests";
            this.MenuQuests.Text = "Quests";
            this.MenuQuests.Click += new System.EventHandler(this.MenuQuests_Click);
            // 
            // MenuElexresman
            // 
            this.MenuElexresman.Name = "MenuElexresman";
            this.MenuElexresman.Text = "Resource manager";
            this.MenuElexresman.Click += new System.EventHandler(this.MenuElexresman_Click);
            // 
            // MenuHelpMenu
            // 
            this.MenuHelpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuHelp,
            this.MenuCredits,
            this.MenuAbout});
            this.MenuHelpMenu.Name = "MenuHelpMenu";
            this.MenuHelpMenu.Text = "Help";
            // 
            // MenuHelp
            // 
            this.MenuHelp.Name = "MenuHelp";
            this.MenuHelp.Text = "Help";
            this.MenuHelp.Click += new System.EventHandler(this.MenuHelp_Click);
            // 
            // MenuCredits
            // 
            this.MenuCredits.Name = "MenuCredits";
            this.MenuCredits.Text = "Credits";
            this.MenuCredits.Click += new System.EventHandler(this.MenuCredits_Click);
            // 
            // MenuAbout
            // 
            this.MenuAbout.Name = "MenuAbout";
            this.MenuAbout.Text = "About";
            this.MenuAbout.Click += new System.EventHandler(this.MenuAbout_Click);
            // 
            // LabelOwner
            // 
            this.LabelOwner.AutoSize = true;
            this.LabelOwner.Location = new System.Drawing.Point(12, 35);
            this.LabelOwner.Name = "LabelOwner";
            this.LabelOwner.Text = "Owner";
            // 
            // MTBOwner
            // 
            this.MTBOwner.Location = new System.Drawing.Point(55, 32);
            this.MTBOwner.Name = "MTBOwner";
            this.MTBOwner.Size = new System.Drawing.Size(100, 20);
            this.MTBOwner.TabIndex = 1;
            this.MTBOwner.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Filter_OnKeyDown);
            // 
            // LabelQuest
            // 
            this.LabelQuest.AutoSize = true;
            this.LabelQuest.Location = new System.Drawing.Point(165, 35);
            this.LabelQuest.Name = "LabelQuest";
            this.LabelQuest.Text = "Quest";
            // 
            // MTBQuest
            // 
            this.MTBQuest.Location = new System.Drawing.Point(205, 32);
            this.MTBQuest.Name = "MTBQuest";
            this.MTBQuest.Size = new System.Drawing.Size(100, 20);
            this.MTBQuest.TabIndex = 2;
            this.MTBQuest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Filter_OnKeyDown);
            // 
            // LabelName
            // 
            this.LabelName.AutoSize = true;
            this.LabelName.Location = new System.Drawing.Point(315, 35);
            this.LabelName.Name = "LabelName";
            this.LabelName.Text = "Name";
            // 
            // MTBName
            // 
            this.MTBName.Location = new System.Drawing.Point(355, 32);
            this.MTBName.Name = "MTBName";
            this.MTBName.Size = new System.Drawing.Size(117, 20);
            this.MTBName.TabIndex = 3;
            this.MTBName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Filter_OnKeyDown);
            // 
            // LVInfos
            // 
            this.LVInfos.Columns.Add("Name", 200);
            this.LVInfos.Columns.Add("Quest", 130);
            this.LVInfos.Columns.Add("Owner", 110);
            this.LVInfos.FullRowSelect = true;
            this.LVInfos.HideSelection = false;
            this.LVInfos.Location = new System.Drawing.Point(12, 60);
            this.LVInfos.MultiSelect = false;
            this.LVInfos.Name = "LVInfos";
            this.LVInfos.Size = new System.Drawing.Size(460, 568);
            this.LVInfos.TabIndex = 4;
            this.LVInfos.View = System.Windows.Forms.View.Details;
            this.LVInfos.SelectedIndexChanged += new System.EventHandler(this.LVInfos_SelectedIndexChanged);
            // 
            // LVInfoFields
            // 
            this.LVInfoFields.Columns.Add("Field", 200);
            this.LVInfoFields.Columns.Add("Value", 240);
            this.LVInfoFields.FullRowSelect = true;
            this.LVInfoFields.Location = new System.Drawing.Point(484, 32);
            this.LVInfoFields.Name = "LVInfoFields";
            this.LVInfoFields.Size = new System.Drawing.Size(464, 260);
            this.LVInfoFields.TabIndex = 5;
            this.LVInfoFields.View = System.Windows.Forms.View.Details;
            // 
            // LabelCommands
            // 
            this.LabelCommands.AutoSize = true;
            this.LabelCommands.Location = new System.Drawing.Point(484, 300);
            this.LabelCommands.Name = "LabelCommands";
            this.LabelCommands.Text = "Commands";
            // 
            // LBCommands
            // 
            this.LBCommands.Location = new System.Drawing.Point(484, 318);
            this.LBCommands.Name = "LBCommands";
            this.LBCommands.Size = new System.Drawing.Size(150, 270);
            this.LBCommands.TabIndex = 6;
            this.LBCommands.DoubleClick += new System.EventHandler(this.BNCommandOpen_Click);
            // 
            // BNCommandNew
            // 
            this.BNCommandNew.Location = new System.Drawing.Point(484, 598);
            this.BNCommandNew.Name = "BNCommandNew";
            this.BNCommandNew.Size = new System.Drawing.Size(48, 23);
            this.BNCommandNew.TabIndex = 7;
            this.BNCommandNew.Text = "New";
            this.BNCommandNew.UseVisualStyleBackColor = true;
            this.BNCommandNew.Click += new System.EventHandler(this.BNCommandNew_Click);
            // 
            // BNCommandOpen
            // 
            this.BNCommandOpen.Location = new System.Drawing.Point(535, 598);
            this.BNCommandOpen.Name = "BNCommandOpen";
            this.BNCommandOpen.Size = new System.Drawing.Size(48, 23);
            this.BNCommandOpen.TabIndex = 8;
            this.BNCommandOpen.Text = "Open";
            this.BNCommandOpen.UseVisualStyleBackColor = true;
            this.BNCommandOpen.Click += new System.EventHandler(this.BNCommandOpen_Click);
            // 
            // BNCommandDelete
            // 
            this.BNCommandDelete.Location = new System.Drawing.Point(586, 598);
            this.BNCommandDelete.Name = "BNCommandDelete";
            this.BNCommandDelete.Size = new System.Drawing.Size(48, 23);
            this.BNCommandDelete.TabIndex = 9;
            this.BNCommandDelete.Text = "Delete";
            this.BNCommandDelete.UseVisualStyleBackColor = true;
            this.BNCommandDelete.Click += new System.EventHandler(this.BNCommandDelete_Click);
            // 
            // LabelConditions
            // 
            this.LabelConditions.AutoSize = true;
            this.LabelConditions.Location = new System.Drawing.Point(641, 300);
            this.LabelConditions.Name = "LabelConditions";
            this.LabelConditions.Text = "Conditions";
            // 
            // LBConditions
            // 
            this.LBConditions.Location = new System.Drawing.Point(641, 318);
            this.LBConditions.Name = "LBConditions";
            this.LBConditions.Size = new System.Drawing.Size(150, 270);
            this.LBConditions.TabIndex = 10;
            this.LBConditions.DoubleClick += new System.EventHandler(this.BNConditionOpen_Click);
            // 
            // BNConditionNew
            // 
            this.BNConditionNew.Location = new System.Drawing.Point(641, 598);
            this.BNConditionNew.Name = "BNConditionNew";
            this.BNConditionNew.Size = new System.Drawing.Size(48, 23);
            this.BNConditionNew.TabIndex = 11;
            this.BNConditionNew.Text = "New";
            this.BNConditionNew.UseVisualStyleBackColor = true;
            this.BNConditionNew.Click += new System.EventHandler(this.BNConditionNew_Click);
            // 
            // BNConditionOpen
            // 
            this.BNConditionOpen.Location = new System.Drawing.Point(692, 598);
            this.BNConditionOpen.Name = "BNConditionOpen";
            this.BNConditionOpen.Size = new System.Drawing.Size(48, 23);
            this.BNConditionOpen.TabIndex = 12;
            this.BNConditionOpen.Text = "Open";
            this.BNConditionOpen.UseVisualStyleBackColor = true;
            this.BNConditionOpen.Click += new System.EventHandler(this.BNConditionOpen_Click);
            // 
            // BNConditionDelete
            // 
            this.BNConditionDelete.Location = new System.Drawing.Point(743, 598);
            this.BNConditionDelete.Name = "BNConditionDelete";
            this.BNConditionDelete.Size = new System.Drawing.Size(48, 23);
            this.BNConditionDelete.TabIndex = 13;
            this.BNConditionDelete.Text = "Delete";
            this.BNConditionDelete.UseVisualStyleBackColor = true;
            this.BNConditionDelete.Click += new System.EventHandler(this.BNConditionDelete_Click);
            // 
            // LabelPerks
            // 
            this.LabelPerks.AutoSize = true;
            this.LabelPerks.Location = new System.Drawing.Point(798, 300);
            this.LabelPerks.Name = "LabelPerks";
            this.LabelPerks.Text = "Required perks";
            // 
            // LBPerks
            // 
            this.LBPerks.Location = new System.Drawing.Point(798, 318);
            this.LBPerks.Name = "LBPerks";
            this.LBPerks.Size = new System.Drawing.Size(150, 270);
            this.LBPerks.TabIndex = 14;
            this.LBPerks.DoubleClick += new System.EventHandler(this.BNPerkOpen_Click);
            // 
            // BNPerkNew
            // 
            this.BNPerkNew.Location = new System.Drawing.Point(798, 598);
            this.BNPerkNew.Name = "BNPerkNew";
            this.BNPerkNew.Size = new System.Drawing.Size(48, 23);
            this.BNPerkNew.TabIndex = 15;
            this.BNPerkNew.Text = "New";
            this.BNPerkNew.UseVisualStyleBackColor = true;
            this.BNPerkNew.Click += new System.EventHandler(this.BNPerkNew_Click);
            // 
            // BNPerkOpen
            // 
            this.BNPerkOpen.Location = new System.Drawing.Point(849, 598);
            this.BNPerkOpen.Name = "BNPerkOpen";
            this.BNPerkOpen.Size = new System.Drawing.Size(48, 23);
            this.BNPerkOpen.TabIndex = 16;
            this.BNPerkOpen.Text = "Open";
            this.BNPerkOpen.UseVisualStyleBackColor = true;
            this.BNPerkOpen.Click += new System.EventHandler(this.BNPerkOpen_Click);
            // 
            // BNPerkDelete
            // 
            this.BNPerkDelete.Location = new System.Drawing.Point(900, 598);
            this.BNPerkDelete.Name = "BNPerkDelete";
            this.BNPerkDelete.Size = new System.Drawing.Size(48, 23);
            this.BNPerkDelete.TabIndex = 17;
            this.BNPerkDelete.Text = "Delete";
            this.BNPerkDelete.UseVisualStyleBackColor = true;
            this.BNPerkDelete.Click += new System.EventHandler(this.BNPerkDelete_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 640);
            this.Controls.Add(this.LabelOwner);
            this.Controls.Add(this.MTBOwner);
            this.Controls.Add(this.LabelQuest);
            this.Controls.Add(this.MTBQuest);
            this.Controls.Add(this.LabelName);
            this.Controls.Add(this.MTBName);
            this.Controls.Add(this.LVInfos);
            this.Controls.Add(this.LVInfoFields);
            this.Controls.Add(this.LabelCommands);
            this.Controls.Add(this.LBCommands);
            this.Controls.Add(this.BNCommandNew);
            this.Controls.Add(this.BNCommandOpen);
            this.Controls.Add(this.BNCommandDelete);
            this.Controls.Add(this.LabelConditions);
            this.Controls.Add(this.LBConditions);
            this.Controls.Add(this.BNConditionNew);
            this.Controls.Add(this.BNConditionOpen);
            this.Controls.Add(this.BNConditionDelete);
            this.Controls.Add(this.LabelPerks);
            this.Controls.Add(this.LBPerks);
            this.Controls.Add(this.BNPerkNew);
            this.Controls.Add(this.BNPerkOpen);
            this.Controls.Add(this.BNPerkDelete);
            this.Controls.Add(this.MainMenu);
            this.KeyPreview = true;
            this.MainMenuStrip = this.MainMenu;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ElexEdit";
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /*---------------------------------- File ----------------------------------*/
        private void MenuOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // The XML filter is listed first, so it is the one the dialog starts with.
            dialog.Filter = "Info stream (*.xml)|*.xml|All files (*.*)|*.*";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                OpenInfoStream(dialog.FileName);
            }
        }

        private void OpenInfoStream(string path)
        {
            // When the load fails, the path, the title and the listed infos stay as they were, and
            // only the error box is shown.
            if (Module1.LoadInfoStream(path))
            {
                InfoStreamPath = path;
                this.Text = "ElexEdit - " + path;
                ShowInfos();
            }
            else
            {
                MessageForm message = new MessageForm("Error", "Not an info stream:\n" + path);
                message.ShowDialog();
            }
        }

        private void MenuSave_Click(object sender, EventArgs e)
        {
            // Before any successful open, Save silently does nothing.
            if (InfoStreamPath != null)
            {
                Module1.SaveInfoStream(InfoStreamPath);
            }
        }

        private void MenuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /*---------------------------------- Info list ----------------------------------*/
        private void Filter_OnKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter applies a filter, so typing in a box changes nothing until Enter is
            // pressed.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // The sender is compared by reference, and any sender other than the owner or quest
            // box applies the name filter.
            if (sender == MTBOwner)
            {
                Module1.FilterByOwner(MTBOwner.Text);
            }
            else if (sender == MTBQuest)
            {
                Module1.FilterByQuest(MTBQuest.Text);
            }
            else
            {
                Module1.FilterByName(MTBName.Text);
            }
            // Each filter is applied through Module1, and then the list is rebuilt from its cache.
            ShowInfos();
        }

        /// <summary>
        /// Lists the info cache; nothing is selected afterwards.
        /// </summary>
        private void ShowInfos()
        {
            // Clearing the items also drops the selection.
            LVInfos.Items.Clear();
            foreach (InfoCacheEntry entry in Module1.InfoCache)
            {
                // Null values are shown as empty cells, in the same Name, Quest, Owner order as
                // the columns.
                LVInfos.Items.Add(new ListViewItem(new string[] { entry.Name ?? "", entry.Quest ?? "", entry.Owner ?? "" }));
            }
            // Called directly so CurrentInfo is reset to null and the field and entry panels are
            // cleared after every rebuild.
            LVInfos_SelectedIndexChanged(LVInfos, EventArgs.Empty);
        }

        /// <summary>
        /// Shows the selected info's string fields and its three lists.
        /// </summary>
        private void LVInfos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With MultiSelect off, index 0 is the only selection. That row index is used as an
            // index into Module1.CachedInfos.
            CurrentInfo = LVInfos.SelectedIndices.Count > 0 ? Module1.CachedInfos[LVInfos.SelectedIndices[0]] : null;
            LVInfoFields.Items.Clear();
            if (CurrentInfo != null)
            {
                // Reflection lists InfoRef's public fields. Only the string-typed ones are shown,
                // in whatever order reflection returns them, and null values appear as empty text.
                foreach (FieldInfo field in typeof(InfoRef).GetFields())
                {
                    if (field.FieldType == typeof(string))
                    {
                        LVInfoFields.Items.Add(new ListViewItem(new string[] { field.Name, (string)field.GetValue(CurrentInfo) ?? "" }));
                    }
                }
            }
            ShowEntries();
        }

        /// <summary>
        /// Rebuilds the three entry lists so each row's index equals the entry's position in its
        /// collection, which the Open and Delete handlers rely on.
        /// </summary>
        private void ShowEntries()
        {
            LBCommands.Items.Clear();
            LBConditions.Items.Clear();
            LBPerks.Items.Clear();
            // With no info selected, the lists stay empty, so their SelectedIndex is -1 and Open
            // and Delete do nothing.
            if (CurrentInfo == null)
            {
                return;
            }
            foreach (InfoCommandRef command in CurrentInfo.InfoCommands)
            {
                LBCommands.Items.Add(command.Command);
            }
            foreach (InfoConditionRef condition in CurrentInfo.InfoConditions)
            {
                LBConditions.Items.Add(condition.Condition);
            }
            foreach (InfoRequiredPerkRef perk in CurrentInfo.RequiredPerks)
            {
                LBPerks.Items.Add(perk.Perk);
            }
        }

        /*---------------------------------- Entries ----------------------------------*/
        /// <summary>
        /// New and Delete need edit mode; without it they show the read-only message.
        /// </summary>
        private bool CheckEditMode()
        {
            // The caution box appears only when edit mode is off, and the return value is the
            // current check state.
            if (!MenuEditMode.Checked)
            {
                MessageForm message = new MessageForm("Caution", "Current permissions: read only.\nPlease enable editmode.");
                message.ShowDialog();
            }
            return MenuEditMode.Checked;
        }

        private bool CanAdd()
        {
            // With no info selected this returns false without any message, because && stops
            // before CheckEditMode.
            return CurrentInfo != null && CheckEditMode();
        }

        private bool CanDelete(ListBox entries)
        {
            // The checks run in order: a selection must exist, then edit mode (which may show the
            // caution box), then the Yes/No confirmation, which is asked only when both earlier
            // checks pass.
            return entries.SelectedIndex >= 0 && CheckEditMode()
                && new UserDialog("Delete", "Delete " + entries.SelectedItem + "?").ShowDialog() == DialogResult.Yes;
        }

        private DialogResult EditCommand(InfoCommandRef command, InfoCommandEditMode mode)
        {
            InfoCommandForm form = new InfoCommandForm(command, mode);
            // The form is filled before it is shown; in New mode the form skips loading, so a new
            // command starts empty.
            form.LoadGUIFromCommandData();
            return form.ShowDialog();
        }

        private DialogResult EditCondition(InfoConditionRef condition, InfoConditionEditMode mode)
        {
            InfoConditionForm form = new InfoConditionForm(condition, mode);
            // Same order as EditCommand: the form is filled from the condition, then shown
            // modally, and its result is returned.
            form.LoadGUIFromCommandData();
            return form.ShowDialog();
        }

        /// <summary>
        /// The perk form needs ResetToDefault before LoadGUIFromCommandData; a new perk keeps the
        /// defaults, since the perk form has no mode that skips loading.
        /// </summary>
        private DialogResult EditPerk(InfoRequiredPerkRef perk, InfoPerkEditMode mode, bool load)
        {
            InfoPerkForm form = new InfoPerkForm(perk, mode);
            form.ResetToDefault();
            // Passed as false only for a new perk, which then keeps the defaults set just above.
            if (load)
            {
                form.LoadGUIFromCommandData();
            }
            return form.ShowDialog();
        }

        private void BNCommandNew_Click(object sender, EventArgs e)
        {
            // The command is created before the checks. If adding is refused or the dialog is not
            // closed with OK, it is dropped and the list is left unchanged.
            InfoCommandRef command = new InfoCommandRef();
            if (CanAdd() && EditCommand(command, InfoCommandEditMode.New) == DialogResult.OK)
            {
                CurrentInfo.InfoCommands.Add(command);
                ShowEntries();
            }
        }

        private void BNCommandOpen_Click(object sender, EventArgs e)
        {
            // No CurrentInfo check is needed here, since the list has a selection only when an
            // info's entries are shown.
            if (LBCommands.SelectedIndex >= 0)
            {
                // Opening also works in read-only mode, as Show. The dialog result is ignored, and
                // the lists are rebuilt so any name change made to the entry appears.
                EditCommand(CurrentInfo.InfoCommands[LBCommands.SelectedIndex], MenuEditMode.Checked ? InfoCommandEditMode.Modify : InfoCommandEditMode.Show);
                ShowEntries();
            }
        }

        private void BNCommandDelete_Click(object sender, EventArgs e)
        {
            if (CanDelete(LBCommands))
            {
                // The index is still valid here, because the confirmation dialog was modal and the
                // list could not change meanwhile.
                CurrentInfo.InfoCommands.RemoveAt(LBCommands.SelectedIndex);
                ShowEntries();
            }
        }

        private void BNConditionNew_Click(object sender, EventArgs e)
        {
            InfoConditionRef condition = new InfoConditionRef();
            if (CanAdd() && EditCondition(condition, InfoConditionEditMode.New) == DialogResult.OK)
            {
                CurrentInfo.InfoConditions.Add(condition);
                ShowEntries();
            }
        }

        private void BNConditionOpen_Click(object sender, EventArgs e)
        {
            if (LBConditions.SelectedIndex >= 0)
            {
                EditCondition(CurrentInfo.InfoConditions[LBConditions.SelectedIndex], MenuEditMode.Checked ? InfoConditionEditMode.Edit : InfoConditionEditMode.Show);
                ShowEntries();
            }
        }

        private void BNConditionDelete_Click(object sender, EventArgs e)
        {
            if (CanDelete(LBConditions))
            {
                CurrentInfo.InfoConditions.RemoveAt(LBConditions.SelectedIndex);
                ShowEntries();
            }
        }

        private void BNPerkNew_Click(object sender, EventArgs e)
        {
            InfoRequiredPerkRef perk = new InfoRequiredPerkRef();
            // The perk form has no New mode, so a new perk opens in Edit mode with load false.
            if (CanAdd() && EditPerk(perk, InfoPerkEditMode.Edit, false) == DialogResult.OK)
            {
                CurrentInfo.RequiredPerks.Add(perk);
                ShowEntries();
            }
        }

        private void BNPerkOpen_Click(object sender, EventArgs e)
        {
            if (LBPerks.SelectedIndex >= 0)
            {
                // Edit mode off maps to No_edit, the perk form's read-only mode.
                EditPerk(CurrentInfo.RequiredPerks[LBPerks.SelectedIndex], MenuEditMode.Checked ? InfoPerkEditMode.Edit : InfoPerkEditMode.No_edit, true);
                ShowEntries();
            }
        }

        private void BNPerkDelete_Click(object sender, EventArgs e)
        {
            if (CanDelete(LBPerks))
            {
                CurrentInfo.RequiredPerks.RemoveAt(LBPerks.SelectedIndex);
                ShowEntries();
            }
        }

        /*---------------------------------- Tools and Help ----------------------------------*/
        private void MenuSettings_Click(object sender, EventArgs e)
        {
            SettingsForm form = new SettingsForm();
            form.ShowDialog();
        }

        private void MenuQuests_Click(object sender, EventArgs e)
        {
            QuestForm form = new QuestForm();
            form.ShowDialog();
        }

        /// <summary>
        /// Starts the resource manager on the opened info stream.
        /// </summary>
        private unsafe void MenuElexresman_Click(object sender, EventArgs e)
        {
            // A 260-byte stack buffer is filled by Settings. The string constructor reads it up to
            // the first zero byte, using the system's default ANSI code page.
            sbyte* path = stackalloc sbyte[260];
            Settings.GetPath_Elexresman(path, 260);
            // If no stream has been opened, InfoStreamPath is null, and the concatenation in
            // StartProgram passes a pair of empty quotes as the argument.
            StartProgram(new string(path), InfoStreamPath);
        }

        /// <summary>
        /// Shows the help page that ships beside the program with the help program.
        /// </summary>
        private unsafe void MenuHelp_Click(object sender, EventArgs e)
        {
            sbyte* exe = stackalloc sbyte[260];
            Settings.GetExe_Showhelp(exe, 260);
            // The help page is expected as help.html in the program's base directory.
            StartProgram(new string(exe), System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "help.html"));
        }

        private void StartProgram(string program, string argument)
        {
            // The argument is quoted so a path containing spaces reaches the program as a single
            // argument; for example, a path such as My Files\a.xml is passed as "My Files\a.xml".
            ProcessStartInfo start = new ProcessStartInfo(program, "\"" + argument + "\"");
            // Without the shell, program must name an executable file rather than a document to be
            // opened by its associated program.
            start.UseShellExecute = false;
            try
            {
                // Only a failure to start is reported. The started process is neither tracked nor
                // waited for.
                Process.Start(start);
            }
            catch (Exception ex) when (ex is Win32Exception || ex is InvalidOperationException)
            {
                // Win32Exception (for example, a missing file) and InvalidOperationException (for
                // example, an empty program name) end up here; any other exception propagates.
                MessageForm message = new MessageForm("Error", "Could not start:\n" + program);
                message.ShowDialog();
            }
        }

        private void MenuCredits_Click(object sender, EventArgs e)
        {
            // Shown modally, so the main window is blocked until the box closes.
            CreditBox box = new CreditBox();
            box.ShowDialog();
        }

        private void MenuAbout_Click(object sender, EventArgs e)
        {
            // Shown modally like the other Help boxes.
            AboutBox box = new AboutBox();
            box.ShowDialog();
        }
    }
}
