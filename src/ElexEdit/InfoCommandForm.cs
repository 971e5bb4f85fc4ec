using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

///
/// <summary> 
/// A dynamic form that automatically scales resizes itself to provide 
/// over 20+ comboboxes/entry boxes of fields ,based on
/// a inheriting Infocommand entry class
/// </summary>
///

namespace ElexEdit
{
    /// <summary>
    /// Edit dialog for one info command. The selected command index drives everything: it picks
    /// which of the twenty label/entry/combo rows are shown, how each row is masked and coloured,
    /// and which InfoCommandRef fields each row reads from and writes to. The index meaning comes
    /// only from the order of the items in CBInfoCommand, so inserting or reordering an item there
    /// shifts every case in SelectCommand, LoadGUIFromCommandData and BNSave_Click.
    /// </summary>
    public class InfoCommandForm : Form
    {
        #region Private Members

        /// <summary>
        /// The command being edited. It is not copied: edits in BNSave_Click and the UseValues flag
        /// set during loading change this object directly.
        /// </summary>
        private InfoCommandRef InfoCommandData = null; 		    // Reference to Infocommand data
        /// <summary>
        /// Chosen once in the constructor. Show makes the dialog read-only, turns Save into Cancel
        /// and makes stray keys show a read-only message. Show and Modify also load existing
        /// values.
        /// </summary>
        private InfoCommandEditMode InfoCommandEditMode;        // Reference to Infocommand editing mode

        private System.Windows.Forms.Panel PanelCommand;        // General panel for Command parameters
        private System.Windows.Forms.ComboBox CBInfoCommand;
        private System.Windows.Forms.Label LabelCommand;
        private System.Windows.Forms.Label LabelProperties;
        private System.Windows.Forms.Button BNSave;
        private System.Windows.Forms.Button BNCancel;
        private System.Windows.Forms.Panel PanelProperties;
        
        /// <summary>
        /// Each numbered row (01 to 20) holds a name label, a type label, a masked text box and a
        /// combo box. Only one of the two inputs is made visible per command, and the same row
        /// number always maps to the same parameter position.
        /// </summary>
        private System.Windows.Forms.Panel PropertyPanel01;     // General panel to hold all above elements per parameter
        private System.Windows.Forms.Label Desc01;
        private System.Windows.Forms.MaskedTextBox MTB01;
        private System.Windows.Forms.Label Name01;
        private System.Windows.Forms.ComboBox Combo01;
        private System.Windows.Forms.Panel PropertyPanel03;
        private System.Windows.Forms.Label Desc03;
        private System.Windows.Forms.Label Name03;
        private System.Windows.Forms.MaskedTextBox MTB03;
        private System.Windows.Forms.ComboBox Combo03;
        private System.Windows.Forms.Panel PropertyPanel02;
        private System.Windows.Forms.Label Desc02;
        private System.Windows.Forms.Label Name02;
        private System.Windows.Forms.MaskedTextBox MTB02;
        private System.Windows.Forms.ComboBox Combo02;
        private System.Windows.Forms.Panel PropertyPanel04;
        private System.Windows.Forms.Label Desc04;
        private System.Windows.Forms.Label Name04;
        private System.Windows.Forms.MaskedTextBox MTB04;
        private System.Windows.Forms.ComboBox Combo04;
        private System.Windows.Forms.Panel PropertyPanel05;
        private System.Windows.Forms.Label Desc05;
        private System.Windows.Forms.Label Name05;
        private System.Windows.Forms.MaskedTextBox MTB05;
        private System.Windows.Forms.ComboBox Combo05;
        private System.Windows.Forms.Panel PropertyPanel06;
        private System.Windows.Forms.Label Desc06;
        private System.Windows.Forms.Label Name06;
        private System.Windows.Forms.MaskedTextBox MTB06;
        private System.Windows.Forms.ComboBox Combo06;
        private System.Windows.Forms.Panel PropertyPanel07;
        private System.Windows.Forms.Label Desc07;
        private System.Windows.Forms.Label Name07;
        private System.Windows.Forms.MaskedTextBox MTB07;
        private System.Windows.Forms.ComboBox Combo07;
        private System.Windows.Forms.Panel PropertyPanel09;
        private System.Windows.Forms.Label Desc09;
        private System.Windows.Forms.Label Name09;
        private System.Windows.Forms.MaskedTextBox MTB09;
        private System.Windows.Forms.ComboBox Combo09;
        private System.Windows.Forms.Panel PropertyPanel08;
        private System.Windows.Forms.Label Desc08;
        private System.Windows.Forms.Label Name08;
        private System.Windows.Forms.MaskedTextBox MTB08;
        private System.Windows.Forms.ComboBox Combo08;
        private System.Windows.Forms.Panel PropertyPanel12;
        private System.Windows.Forms.Label Desc12;
        private System.Windows.Forms.Label Name12;
        private System.Windows.Forms.MaskedTextBox MTB12;
        private System.Windows.Forms.ComboBox Combo12;
        private System.Windows.Forms.Panel PropertyPanel11;
        private System.Windows.Forms.Label Desc11;
        private System.Windows.Forms.Label Name11;
        private System.Windows.Forms.MaskedTextBox MTB11;
        private System.Windows.Forms.ComboBox Combo11;
        private System.Windows.Forms.Panel PropertyPanel10;
        private System.Windows.Forms.Label Desc10;
        private System.Windows.Forms.Label Name10;
        private System.Windows.Forms.MaskedTextBox MTB10;
        private System.Windows.Forms.ComboBox Combo10;

        #endregion
        /// <summary>
        /// Holds the one-line help text for the selected command. An empty string leaves it blank.
        /// </summary>
        private System.Windows.Forms.Label CommandDesc;
        private System.Windows.Forms.Panel PropertyPanel20;
        private System.Windows.Forms.Label Desc20;
        private System.Windows.Forms.Label Name20;
        private System.Windows.Forms.MaskedTextBox MTB20;
        private System.Windows.Forms.ComboBox Combo20;
        private System.Windows.Forms.Panel PropertyPanel19;
        private System.Windows.Forms.Label Desc19;
        private System.Windows.Forms.Label Name19;
        private System.Windows.Forms.MaskedTextBox MTB19;
        private System.Windows.Forms.ComboBox Combo19;
        private System.Windows.Forms.Panel PropertyPanel18;
        private System.Windows.Forms.Label Desc18;
        private System.Windows.Forms.Label Name18;
        private System.Windows.Forms.MaskedTextBox MTB18;
        private System.Windows.Forms.ComboBox Combo18;
        private System.Windows.Forms.Panel PropertyPanel17;
        private System.Windows.Forms.Label Desc17;
        private System.Windows.Forms.Label Name17;
        private System.Windows.Forms.MaskedTextBox MTB17;
        private System.Windows.Forms.ComboBox Combo17;
        private System.Windows.Forms.Panel PropertyPanel16;
        private System.Windows.Forms.Label Desc16;
        private System.Windows.Forms.Label Name16;
        private System.Windows.Forms.MaskedTextBox MTB16;
        private System.Windows.Forms.ComboBox Combo16;
        private System.Windows.Forms.Panel PropertyPanel15;
        private System.Windows.Forms.Label Desc15;
        private System.Windows.Forms.Label Name15;
        private System.Windows.Forms.MaskedTextBox MTB15;
        private System.Windows.Forms.ComboBox Combo15;
        private System.Windows.Forms.Panel PropertyPanel14;
        private System.Windows.Forms.Label Desc14;
        private System.Windows.Forms.Label Name14;
        private System.Windows.Forms.MaskedTextBox MTB14;
        private System.Windows.Forms.ComboBox Combo14;
        private System.Windows.Forms.Panel PropertyPanel13;
        private System.Windows.Forms.Label Desc13;
        private System.Windows.Forms.Label Name13;
        private System.Windows.Forms.MaskedTextBox MTB13;
        private System.Windows.Forms.ComboBox Combo13;
        private System.ComponentModel.Container components = null;

        #region Constructors & Destructor

        //
        // Constructors & Destructor
        //

        /// <summary>
        ///     _Creator_
        /// </summary>
        /// <remarks>
        /// Overloaded constructor for the edit form for infocommands
        /// </remarks> 	
        public InfoCommandForm(InfoCommandRef command, InfoCommandEditMode editMode)
            : base()
        {
            // This call is required by the Win Forms Designer.
            InitializeComponent();

            // The constructor only stores the reference. Nothing is shown until the caller calls
            // LoadGUIFromCommandData or the user picks a command.
            this.InfoCommandData = command;        // Get the selected infocommand
            this.InfoCommandEditMode = editMode;
        }
        /// <summary>
        ///     _Destroyer_
        /// </summary>
        /// <remarks>
        /// Due to the heavy controls, the components are disposed here
        /// </remarks> 	
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. Child controls are released by
            // base.Dispose through the Controls collection.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Public Methods

        //
        // Public Methods
        //

        /// <summary>
        ///     _Method_
        /// </summary>
        /// <remarks>
        /// Resets all control to default
        /// </remarks> 	
        public void ResetToDefault()
        {
            // hide all controls
            PropertyPanel01.Visible = false;
            // Every row is hidden first, so a command with fewer parameters never shows rows left
            // over from the previous selection. ScalePanels then shows rows 1 to n again.
            PropertyPanel02.Visible = false;
            PropertyPanel03.Visible = false;
            PropertyPanel04.Visible = false;
            PropertyPanel05.Visible = false;
            PropertyPanel06.Visible = false;
            PropertyPanel07.Visible = false;
            PropertyPanel08.Visible = false;
            PropertyPanel09.Visible = false;
            PropertyPanel10.Visible = false;
            PropertyPanel11.Visible = false;
            PropertyPanel12.Visible = false;
            PropertyPanel13.Visible = false;
            PropertyPanel14.Visible = false;
            PropertyPanel15.Visible = false;
            PropertyPanel16.Visible = false;
            PropertyPanel17.Visible = false;
            PropertyPanel18.Visible = false;
            PropertyPanel19.Visible = false;
            PropertyPanel20.Visible = false;

            // Both input kinds are hidden. Each SelectCommand case then makes visible only the one
            // input that matches the parameter's type.
            Combo01.Visible = false;
            Combo02.Visible = false;
            Combo03.Visible = false;
            Combo04.Visible = false;
            Combo05.Visible = false;
            Combo06.Visible = false;
            Combo07.Visible = false;
            Combo08.Visible = false;
            Combo09.Visible = false;
            Combo10.Visible = false;
            Combo11.Visible = false;
            Combo12.Visible = false;
            Combo13.Visible = false;
            Combo14.Visible = false;
            Combo15.Visible = false;
            Combo16.Visible = false;
            Combo17.Visible = false;
            Combo18.Visible = false;
            Combo19.Visible = false;
            Combo20.Visible = false;

            MTB01.Visible = false;
            MTB02.Visible = false;
            MTB03.Visible = false;
            MTB04.Visible = false;
            MTB05.Visible = false;
            MTB06.Visible = false;
            MTB07.Visible = false;
            MTB08.Visible = false;
            MTB09.Visible = false;
            MTB10.Visible = false;
            MTB11.Visible = false;
            MTB12.Visible = false;
            MTB13.Visible = false;
            MTB14.Visible = false;
            MTB15.Visible = false;
            MTB16.Visible = false;
            MTB17.Visible = false;
            MTB18.Visible = false;
            MTB19.Visible = false;
            MTB20.Visible = false;

            // remove all click events from template entry boxes
            MTB01.Click -= new EventHandler(Template_OnClick);
            // Every SelectCommand case that has a template field attaches Template_OnClick with
            // +=. Without this removal, switching commands back and forth would stack handlers and
            // open the picker once per stacked handler. Removing a handler that is not attached
            // does nothing. Template fields only ever use rows 1 to 9, and Template_OnClick only
            // handles MTB01 to MTB09.
            MTB02.Click -= new EventHandler(Template_OnClick);
            MTB03.Click -= new EventHandler(Template_OnClick);
            MTB04.Click -= new EventHandler(Template_OnClick);
            MTB05.Click -= new EventHandler(Template_OnClick);
            MTB06.Click -= new EventHandler(Template_OnClick);
            MTB07.Click -= new EventHandler(Template_OnClick);
            MTB08.Click -= new EventHandler(Template_OnClick);
            MTB09.Click -= new EventHandler(Template_OnClick);

            // clear all control data
            Combo01.Text = "";
            // Old values are cleared so a value typed for one command does not end up in another
            // command's field when it is saved.
            Combo02.Text = "";
            Combo03.Text = "";
            Combo04.Text = "";
            Combo05.Text = "";
            Combo06.Text = "";
            Combo07.Text = "";
            Combo08.Text = "";
            Combo09.Text = "";
            Combo10.Text = "";
            Combo11.Text = "";
            Combo12.Text = "";
            Combo13.Text = "";
            Combo14.Text = "";
            Combo15.Text = "";
            Combo16.Text = "";
            Combo17.Text = "";
            Combo18.Text = "";
            Combo19.Text = "";
            Combo20.Text = "";

            MTB01.Text = "";
            MTB02.Text = "";
            MTB03.Text = "";
            MTB04.Text = "";
            MTB05.Text = "";
            MTB06.Text = "";
            MTB07.Text = "";
            MTB08.Text = "";
            MTB09.Text = "";
            MTB10.Text = "";
            MTB11.Text = "";
            MTB12.Text = "";
            MTB13.Text = "";
            MTB14.Text = "";
            MTB15.Text = "";
            MTB16.Text = "";
            MTB17.Text = "";
            MTB18.Text = "";
            MTB19.Text = "";
            MTB20.Text = "";

            // scale form 
            this.Height = 300;                                              // default height for the form
            // These are the layout values for no parameters. ScalePanels overwrites all three
            // whenever it is called. PanelProperties visibility is not touched here: after a
            // command that hid it, only a later ScalePanels call with a non-zero count shows it
            // again.
            PanelProperties.Height = 20;                                    // default height of the property panel
            BNCancel.Location = new System.Drawing.Point(150, 150);
            BNSave.Location = new System.Drawing.Point(300, 150);

            // Save is re-enabled here because the SwitchCase and default branches of SelectCommand
            // disable it. Without this reset, it would stay disabled after moving from one of
            // those to a supported command.
            BNSave.Enabled = true;
        }
        /// <summary>
        ///     _Method_
        /// </summary>
        /// <remarks>
        /// Automatically scales all panels to a certain value
        /// </remarks> 	
        private void ScalePanels(int value)
        {
            // if too big, only 8 panels are scaled
            int newvalue = value;
            // The form only grows to fit 8 rows. More rows fit by scrolling, because
            // PanelProperties has AutoScroll on. Rows sit 57 pixels apart (4, 61, 118 ...), so the
            // scroll area covers rows beyond the visible height.
            if (newvalue > 8)
                newvalue = 8;

            // The button row is placed 150 pixels below the visible rows, and the form is 100
            // pixels taller than that. For example, 4 rows give buttons at y=370, form height 470
            // and panel height 240. A call with 17 is clamped to 8, giving buttons at 590, form
            // height 690 and panel height 460.
            int height = (newvalue * 55) + 150;

            // scale form (without inheriting parent panel height)
            this.Height = (newvalue * 55) + 250;                            // default height for the form
            PanelProperties.Height = (newvalue * 55) + 20;                  // default height of the property panel

            // The switch uses the unclamped value, so every row up to the requested count is made
            // visible even when the window only fits 8 of them.
            switch (value) // foreach panel, show stuff if needed!
            {
                // No parameters: the properties area and its heading are hidden entirely. The size
                // computed above still applies, giving a 250-pixel form with the buttons at 150.
                case 0: // hidden panel
                    PanelProperties.Visible = false;
                    LabelProperties.Visible = false;
                    break;

                // Each case shows its own row and falls through with goto to the next lower case.
                // Asking for n rows therefore shows rows n down to 1 and ends in default, which
                // shows the container. A value above 20 matches no case and reaches default
                // directly, so only the container is shown.
                case 20:
                    PropertyPanel20.Visible = true;
                    goto case 19;
                case 19:
                    PropertyPanel19.Visible = true;
                    goto case 18;
                case 18:
                    PropertyPanel18.Visible = true;
                    goto case 17;
                case 17:
                    PropertyPanel17.Visible = true;
                    goto case 16;
                case 16:
                    PropertyPanel16.Visible = true;
                    goto case 15;
                case 15:
                    PropertyPanel15.Visible = true;
                    goto case 14;
                case 14:
                    PropertyPanel14.Visible = true;
                    goto case 13;
                case 13:
                    PropertyPanel13.Visible = true;
                    goto case 12;
                case 12:
                    PropertyPanel12.Visible = true;
                    goto case 11;
                case 11:
                    PropertyPanel11.Visible = true;
                    goto case 10;
                case 10:
                    PropertyPanel10.Visible = true;
                    goto case 9;
                case 9:
                    PropertyPanel09.Visible = true;
                    goto case 8;
                case 8:
                    PropertyPanel08.Visible = true;
                    goto case 7;
                case 7:
                    PropertyPanel07.Visible = true;
                    goto case 6;
                case 6:
                    PropertyPanel06.Visible = true;
                    goto case 5;
                case 5:
                    PropertyPanel05.Visible = true;
                    goto case 4;
                case 4:
                    PropertyPanel04.Visible = true;
                    goto case 3;
                case 3:
                    PropertyPanel03.Visible = true;
                    goto case 2;
                case 2:
                    PropertyPanel02.Visible = true;
                    goto case 1;
                case 1:
                    PropertyPanel01.Visible = true;
                    goto default;
                default:
                    PanelProperties.Visible = true;
                    LabelProperties.Visible = true;
                    break;
            }

            // scale the form for buttons to fill everything in
            BNCancel.Location = new System.Drawing.Point(150, height);
            BNSave.Location = new System.Drawing.Point(300, height);
        }
        /// <summary>
        ///     _Method_
        /// </summary>
        /// <remarks>
        /// Loads the GUI form parameters from the infocommand data
        /// </remarks> 	
        public void LoadGUIFromCommandData()
        {
            // Nothing is loaded in any other mode, so the form starts with the defaults that
            // SelectCommand puts in.
            if(InfoCommandEditMode == InfoCommandEditMode.Show || InfoCommandEditMode == InfoCommandEditMode.Modify)
            {
                // Setting SelectedIndex raises SelectedIndexChanged, which runs SelectCommand.
                // That handler clears, masks and shows the controls first, and the stored values
                // are written into them afterwards. If the values were written first,
                // SelectCommand's reset would erase them. If the index already equals the current
                // selection, the event does not fire and the layout is not rebuilt.
                int selectedindex = Module1.SelectCommandIndex(InfoCommandData.Command);
                CBInfoCommand.SelectedIndex = selectedindex;

                // Each branch below must read the same control-to-field pairs that the matching
                // branch of BNSave_Click writes. Otherwise, a load followed by a save moves values
                // between fields.
                if(selectedindex == 0) // AddCrewMember
                {
                    MTB01.Text = InfoCommandData.ID1;
                }
                if(selectedindex == 1) // AddInfoSystemEndScript
                {
                    MTB01.Text = InfoCommandData.ID1;
                    MTB02.Text = InfoCommandData.Entity1;
                    MTB03.Text = InfoCommandData.Entity2;
                    MTB04.Text = InfoCommandData.ID2;
                }
                if(selectedindex == 2) // AddLogText
                {
                    MTB01.Text = InfoCommandData.LocString;
                    MTB02.Text = InfoCommandData.ID1;
                }
                if (selectedindex == 3) // AddQuestActor
                {
                    MTB01.Text = InfoCommandData.Entity1;
                    MTB02.Text = InfoCommandData.ID1;
                    string ID2 = InfoCommandData.ID2;
                    // Stored actor types carry the 13-character prefix "gEQuestActor_", which
                    // BNSave_Click adds back. For example, "gEQuestActor_Target" becomes "Target",
                    // matching the combo's items. The first 13 characters are removed without
                    // checking what they are. A value of exactly 13 characters or fewer is kept
                    // whole.
                    if (ID2.Length > 13)
                        ID2 = ID2.Remove(0, 13);
                    Combo03.Text = ID2;
                }
                if (selectedindex == 4) // Attack
                {
                    MTB01.Text = InfoCommandData.Entity1;
                    MTB02.Text = InfoCommandData.Entity2;
                    MTB03.Text = InfoCommandData.ID1;
                    MTB04.Text = InfoCommandData.ID2;
                }
                if(selectedindex == 5) // Back
                {
                }
                if (selectedindex == 6) // ClearGameEvent
                {
                    MTB01.Text = InfoCommandData.ID1;
                }
                if (selectedindex == 7) // CloseQuest
                {
                    MTB01.Text = InfoCommandData.ID1;
                }
                if (selectedindex == 8) // CreateItem
                {
                    // UseValues is set on the data object as soon as the command is loaded, even
                    // in Show mode and even if the dialog is then cancelled.
                    InfoCommandData.UseValues = true;

                    MTB01.Text = InfoCommandData.Entity1;
                    MTB02.Text = InfoCommandData.ID1;
                    MTB03.Text = InfoCommandData.ID2;
                    // The bool combos use DropDownList, so only "False" or "True" match an item.
                    // The stored value is expected to be written in that exact spelling.
                    Combo04.Text = InfoCommandData.Value0;
                    Combo05.Text = InfoCommandData.Value1;
                }
                if(selectedindex == 9) // Description
                {
                    MTB01.Text = InfoCommandData.LocString;
                }
                if (selectedindex == 10) // DestroyItem
                {
                    MTB01.Text = InfoCommandData.Entity1;
                    MTB02.Text = InfoCommandData.ID1;
                    MTB03.Text = InfoCommandData.ID2;
                }
                if(selectedindex == 11) // End
                {
                }
                if(selectedindex == 12) // EndGame
                {
                }
                if(selectedindex == 13) // FullStop
                {
                }
                if (selectedindex == 14) // Give
                {
                    MTB01.Text = InfoCommandData.Entity1;
                    MTB02.Text = InfoCommandData.Entity2;
                    MTB03.Text = InfoCommandData.ID1;
                    MTB04.Text = InfoCommandData.ID2;
                    // For Give, the two bool combos are stored in the ID3 and Entity3 fields
                    // rather than in the Value fields. BNSave_Click uses the same pairing.
                    Combo05.Text = InfoCommandData.ID3;
                    Combo06.Text = InfoCommandData.Entity3;
                }
                if(selectedindex == 15) // GiveXP
                {
                    MTB01.Text = InfoCommandData.ID1;
                }
                if(selectedindex == 16) // InfoWait
                {
                    MTB01.Text = InfoCommandData.ID1;
                }
                if(selectedindex == 17) // KillNPC
                {
                    MTB01.Text = InfoCommandData.ID1;
                }
                if(selectedindex == 18) // NarratorEnd
                {
                }
                if(selectedindex == 19) // NarratorSay
                {
                }
                if(selectedindex == 20) // NarratorStart
                {
                }
                if(selectedindex == 21) // NuffSaid
                {
                }
                if(selectedindex == 22) // PickPocket
                {
                }
                if (selectedindex == 23) // PlayJingle
                {
                    MTB01.Text = InfoCommandData.ID1;
                    // For these bool settings the combo value goes into ID1 or ID2, not a Value
                    // field. The pairing must match BNSave_Click.
                    Combo02.Text = InfoCommandData.ID2;
                }
                if(selectedindex == 24) // RemoveCrewMember
                {
                    MTB01.Text = InfoCommandData.ID1;
                }
                if(selectedindex == 25) // RemoveNPC
                {
                }
                if (selectedindex == 26) // RemoveQuestActor
                {
                    MTB01.Text = InfoCommandData.Entity1;
                    MTB02.Text = InfoCommandData.ID1;
                    string ID2 = InfoCommandData.ID2;
                    // This uses the same 13-character "gEQuestActor_" strip as AddQuestActor.
                    if (ID2.Length > 13)
                        ID2 = ID2.Remove(0, 13);
                    Combo03.Text = ID2;
                }
                if (selectedindex == 27) // RunAIScript
                {
                    MTB01.Text = InfoCommandData.ID1;
                    MTB02.Text = InfoCommandData.Entity1;
                    MTB03.Text = InfoCommandData.Entity2;
                    MTB04.Text = InfoCommandData.ID2;
                }
                if(selectedindex == 28) // RunInfo
                {
                }
                if (selectedindex == 29) // RunQuest
                {
                    MTB01.Text = InfoCommandData.ID1;
                }
                if (selectedindex == 30) // RunScript
                {
                    InfoCommandData.UseValues = true;
                    
                    MTB01.Text = InfoCommandData.ID1;
                    MTB02.Text = InfoCommandData.Entity1;
                    MTB03.Text = InfoCommandData.Entity2;
                    string ID2 = InfoCommandData.ID2;
                    // Stored other types carry the 12-character prefix "gEOtherType_". For
                    // example, "gEOtherType_Entity" becomes "Entity". A value of 12 characters or
                    // fewer is kept as it is.
                    if (ID2.Length > 12)
                        ID2 = ID2.Remove(0, 12);
                    Combo04.Text = ID2;
                    MTB05.Text = InfoCommandData.Value0;
                    // The string parameter for RunScript is stored in ID3, while the int parameter
                    // goes to Value0.
                    MTB06.Text = InfoCommandData.ID3;
                }
                if (selectedindex == 31) // Say
                {
                    MTB01.Text = InfoCommandData.Entity1;
                    MTB02.Text = InfoCommandData.Entity2;
                    MTB03.Text = InfoCommandData.LocString;
                    string ID1 = InfoCommandData.ID1;
                    // Stored dialog camera modes carry the 18-character prefix
                    // "gEForcedDialogCam_". For example, "gEForcedDialogCam_ShowSpeaker" becomes
                    // "ShowSpeaker", which is one of the combo's items.
                    if (ID1.Length > 18)
                        ID1 = ID1.Remove(0, 18);
                    Combo04.Text = ID1;
                }
                if (selectedindex == 32) // SayConfirm
                {
                    MTB01.Text = InfoCommandData.Entity1;
                    MTB02.Text = InfoCommandData.Entity2;
                }
                if(selectedindex == 33) // SayHoldingPosition
                {
                }
                if(selectedindex == 34) // SayKeepItUp
                {
                }
                if (selectedindex == 35) // SaySVM
                {
                    MTB01.Text = InfoCommandData.Entity1;
                    MTB02.Text = InfoCommandData.Entity2;
                    // For SaySVM, the SVM id goes to ID2 and the camera mode to ID1. This is the
                    // reverse of how Say uses ID1.
                    MTB03.Text = InfoCommandData.ID2;
                    MTB04.Text = InfoCommandData.LocString;
                    string ID1 = InfoCommandData.ID1;
                    // This uses the same 18-character "gEForcedDialogCam_" strip as Say.
                    if (ID1.Length > 18)
                        ID1 = ID1.Remove(0, 18);
                    Combo05.Text = ID1;
                }
                if(selectedindex == 36) // SetDialogCamera
                {
                }
                if (selectedindex == 37) // SetGameEvent
                {
                    InfoCommandData.UseValues = true;

                    MTB01.Text = InfoCommandData.ID1;
                    MTB02.Text = InfoCommandData.Value0;
                    MTB03.Text = InfoCommandData.Value1;
                    MTB04.Text = InfoCommandData.Value2;
                    // PreventLastOne is the fourth value, Value3, after Value, RandomValueMin and
                    // RandomValueMax.
                    Combo05.Text = InfoCommandData.Value3;
                }
                if(selectedindex == 38) // SetGuardStatus
                {
                }
                if (selectedindex == 39) // SetPartyEnabled
                {
                    MTB01.Text = InfoCommandData.Entity1;
                    Combo02.Text = InfoCommandData.ID1;
                }
                if (selectedindex == 40) // SetRoutine
                {
                    MTB01.Text = InfoCommandData.Entity1;
                    MTB02.Text = InfoCommandData.ID1;
                }
                if (selectedindex == 41) // SetSectorStatus
                {
                    MTB01.Text = InfoCommandData.Entity1;
                    Combo02.Text = InfoCommandData.ID1;
                }
                if (selectedindex == 42) // SetTeachEnabled
                {
                    MTB01.Text = InfoCommandData.Entity1;
                    Combo02.Text = InfoCommandData.ID1;
                }
                if (selectedindex == 43) // SetTradeEnabled
                {
                    MTB01.Text = InfoCommandData.Entity1;
                    Combo02.Text = InfoCommandData.ID1;
                }
                if(selectedindex == 44) // ShowPicture
                {
                }
                if(selectedindex == 45) // ShowSubtitle
                {
                }
                if (selectedindex == 46) // Sleep
                {
                    MTB01.Text = InfoCommandData.Entity1;
                    MTB02.Text = InfoCommandData.ID1;
                }
                if (selectedindex == 47) // StartEffect
                {
                    InfoCommandData.UseValues = true;

                    MTB01.Text = InfoCommandData.Entity1;
                    MTB02.Text = InfoCommandData.ID1;
                    Combo03.Text = InfoCommandData.Value0;
                    Combo04.Text = InfoCommandData.Value1;
                }
                if (selectedindex == 48) // StartFixCamera
                {
                    InfoCommandData.UseValues = true;

                    MTB01.Text = InfoCommandData.ID1;
                    MTB02.Text = InfoCommandData.ID2;
                    MTB03.Text = InfoCommandData.Value0;
                    MTB04.Text = InfoCommandData.Value1;
                    // The Value0 to Value14 order must follow the row order set up for
                    // StartFixCamera in SelectCommand: eleven float rows (3 to 14), then three
                    // bool combos (15 to 17).
                    MTB05.Text = InfoCommandData.Value2;
                    MTB06.Text = InfoCommandData.Value3;
                    MTB07.Text = InfoCommandData.Value4;
                    MTB08.Text = InfoCommandData.Value5;
                    MTB09.Text = InfoCommandData.Value6;
                    MTB10.Text = InfoCommandData.Value7;
                    MTB11.Text = InfoCommandData.Value8;
                    MTB12.Text = InfoCommandData.Value9;
                    MTB13.Text = InfoCommandData.Value10;
                    MTB14.Text = InfoCommandData.Value11;
                    Combo15.Text = InfoCommandData.Value12;
                    Combo16.Text = InfoCommandData.Value13;
                    Combo17.Text = InfoCommandData.Value14;
                }
                if(selectedindex == 49) // StartTutorial
                {
                }
                if (selectedindex == 50) // StopFixCamera
                {
                }
                if (selectedindex == 51) // SucceedQuest
                {
                    MTB01.Text = InfoCommandData.ID1;
                }

            }
        }

        #endregion

        #region Events

        //
        // Events
        //

        /// <summary>
        /// </summary>
        /// <remarks>
        /// Called on Command Change 
        /// </remarks>
        private void SelectCommand(object sender, System.EventArgs e)
        {
            // reset to default
            ResetToDefault();

            // display controls by selected items
            switch ((uint)CBInfoCommand.SelectedIndex)
            {
                // Every case sets its texts, masks and colours and then calls ScalePanels with the
                // number of rows it filled. That count must cover the highest row number used, or
                // the extra rows stay hidden by ResetToDefault.
                case 0:
                    #region AddCrewMember

                    CommandDesc.Text = "Adds a new member to the player's crew.";

                    Name01.Text = "NPC";
                    Desc01.Text = "[ bCString ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    // An empty Mask makes the MaskedTextBox accept free text. The Mask must be
                    // reset here because the same box may hold a numeric or template mask from an
                    // earlier command.
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    // The pale yellow background marks a free-text field. Green marks numeric
                    // fields and pale blue marks template pickers throughout.
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    // scale panels
                    ScalePanels(1);

                    break;

                #endregion

                case 1:
                    #region AddInfoSystemEndScript

                    CommandDesc.Text = "";

                    Name01.Text = "Script";
                    Desc01.Text = "[ eCScriptProxyScript ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name02.Text = "Self";
                    Desc02.Text = "[ bCString ]";
                    MTB02.Visible = true;
                    MTB02.Width = 220;
                    MTB02.Mask = "";
                    MTB02.PromptChar = ' ';
                    MTB02.HidePromptOnLeave = true;
                    MTB02.ReadOnly = false;
                    MTB02.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name03.Text = "Other";
                    Desc03.Text = "[ bCString ]";
                    MTB03.Visible = true;
                    MTB03.Width = 220;
                    MTB03.Mask = "";
                    MTB03.PromptChar = ' ';
                    MTB03.HidePromptOnLeave = true;
                    MTB03.ReadOnly = false;
                    MTB03.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name04.Text = "Param";
                    Desc04.Text = "[ int ]";
                    MTB04.Visible = true;
                    MTB04.Width = 60;
                    // Text is set before Mask, so the "0" is laid into the new mask when the Mask
                    // is assigned.
                    MTB04.Text = "0";
                    // Mask "#09999999": an optional digit or sign, one required digit, then up to
                    // seven optional digits. This allows values such as "-5" or "12345678", up to
                    // 9 characters. Float fields use an empty mask instead, because this mask has
                    // no decimal point.
                    MTB04.Mask = "#09999999";
                    MTB04.PromptChar = ' ';
                    MTB04.HidePromptOnLeave = true;
                    // A space typed into the numeric field is rejected instead of being taken as
                    // the prompt, so blanks cannot appear in the middle of the number.
                    MTB04.AllowPromptAsInput = false;
                    MTB04.BeepOnError = true;
                    MTB04.ReadOnly = false;
                    MTB04.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD2, 0xFF, 0xD2);

                    // scale panels
                    ScalePanels(4);

                    break;

                #endregion

                case 2:
                    #region AddLogText

                    CommandDesc.Text = "Adds logtext to a quest.";

                    Name01.Text = "Text";
                    Desc01.Text = "[ gCQuestDescLocString ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name02.Text = "Quest";
                    Desc02.Text = "[ gCQuestProxy ]";
                    MTB02.Visible = true;
                    MTB02.Width = 220;
                    MTB02.Mask = "";
                    MTB02.PromptChar = ' ';
                    MTB02.HidePromptOnLeave = true;
                    MTB02.ReadOnly = false;
                    MTB02.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    // scale panels
                    ScalePanels(2);

                    break;

                #endregion

                case 3:
                    #region AddQuestActor

                    CommandDesc.Text = "";

                    Name01.Text = "Quest";
                    Desc01.Text = "[ gCQuestProxy ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name02.Text = "Actor";
                    Desc02.Text = "[ eCEntityStringProxy ]";
                    MTB02.Visible = true;
                    MTB02.Width = 220;
                    MTB02.Mask = "";
                    MTB02.PromptChar = ' ';
                    MTB02.HidePromptOnLeave = true;
                    MTB02.ReadOnly = false;
                    MTB02.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name03.Text = "ActorType";
                    Desc03.Text = "[ gEQuestActor ]";
                    Combo03.Visible = true;
                    Combo03.Width = 220;
                    // DropDownList limits the value to one of the listed items, which is what
                    // BNSave_Click prefixes with "gEQuestActor_".
                    Combo03.DropDownStyle = ComboBoxStyle.DropDownList;
                    // The items are cleared first because the same combo is refilled every time
                    // this command is selected, and AddRange would otherwise add duplicates.
                    Combo03.Items.Clear();
                    object[] actor = { "Client", "Target" };
                    Combo03.Items.AddRange(actor);

                    // scale panels
                    ScalePanels(3);

                    break;

                #endregion

                case 4:
                    #region Attack

                    CommandDesc.Text = "Entity1 attacks Entity2.";

                    Name01.Text = "Entity1";
                    Desc01.Text = "[ bCString ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name02.Text = "Entity2";
                    Desc02.Text = "[ bCString ]";
                    MTB02.Visible = true;
                    MTB02.Width = 220;
                    MTB02.Mask = "";
                    MTB02.PromptChar = ' ';
                    MTB02.HidePromptOnLeave = true;
                    MTB02.ReadOnly = false;
                    MTB02.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name03.Text = "Reason";
                    Desc03.Text = "[ bCString ]";
                    MTB03.Visible = true;
                    MTB03.Width = 220;
                    MTB03.Mask = "";
                    MTB03.PromptChar = ' ';
                    MTB03.HidePromptOnLeave = true;
                    MTB03.ReadOnly = false;
                    MTB03.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name04.Text = "ExecutionScript";
                    Desc04.Text = "[ eCScriptProxyScript ]";
                    MTB04.Visible = true;
                    MTB04.Width = 220;
                    MTB04.Mask = "";
                    MTB04.PromptChar = ' ';
                    MTB04.HidePromptOnLeave = true;
                    MTB04.ReadOnly = false;
                    MTB04.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    // scale panels
                    ScalePanels(4);

                    break;

                #endregion

                case 5:
                    #region Back

                    CommandDesc.Text = "Go back and skip the parent and its childs.";

                    // scale panels
                    ScalePanels(0);

                    break;

                #endregion

                case 6:
                    #region ClearGameEvent

                    CommandDesc.Text = "Clear a GameEvent.";

                    Name01.Text = "GameEvent";
                    Desc01.Text = "[ bCString ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    // scale panels
                    ScalePanels(1);

                    break;

                #endregion

                case 7:
                    #region CloseQuest

                    CommandDesc.Text = "Close a Quest.";

                    Name01.Text = "Quest";
                    Desc01.Text = "[ gCQuestProxy ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    // scale panels
                    ScalePanels(1);

                    break;

                #endregion

                case 8:
                    #region CreateItem

                    CommandDesc.Text = "Add an item to the inventory of Entity1.";

                    Name01.Text = "Entity1";
                    Desc01.Text = "[ bCString ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name02.Text = "Item";
                    Desc02.Text = "[ eCTemplateEntityProxy ]";
                    MTB02.Visible = true;
                    MTB02.Width = 220;
                    MTB02.Text = "";
                    // The template field takes a GUID shape, 8-4-4-4-12 alphanumeric characters in
                    // braces, filled by the picker.
                    MTB02.Mask = "{AAAAAAAA-AAAA-AAAA-AAAA-AAAAAAAAAAAA}";
                    MTB02.PromptChar = ' ';
                    // The prompt is kept visible so an empty template field still shows the GUID
                    // layout.
                    MTB02.HidePromptOnLeave = false;
                    MTB02.AllowPromptAsInput = true;
                    MTB02.BeepOnError = true;
                    // The box is read-only, so a template can only be set through the picker
                    // opened by the Click handler below.
                    MTB02.ReadOnly = true;
                    MTB02.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xE1, 0xE1, 0xFF);
                    // ResetToDefault detaches this handler on the next command change. It must be
                    // attached only to rows 1 to 9, since nothing else detaches it or handles
                    // higher rows.
                    MTB02.Click += new EventHandler(Template_OnClick);

                    Name03.Text = "Amount";
                    Desc03.Text = "[ unsigned int ]";
                    MTB03.Visible = true;
                    MTB03.Width = 60;
                    MTB03.Text = "0";
                    MTB03.Mask = "#09999999";
                    MTB03.PromptChar = ' ';
                    MTB03.HidePromptOnLeave = true;
                    MTB03.AllowPromptAsInput = false;
                    MTB03.BeepOnError = true;
                    MTB03.ReadOnly = false;
                    MTB03.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD2, 0xFF, 0xD2);

                    Name04.Text = "ResetRansacked";
                    Desc04.Text = "[ bool ]";
                    Combo04.Visible = true;
                    Combo04.Width = 100;
                    Combo04.DropDownStyle = ComboBoxStyle.DropDownList;
                    Combo04.Items.Clear();
                    // Variables declared in one switch section are in scope in the whole switch
                    // but are not assigned in other sections. Later cases therefore assign
                    // false_true with new instead of declaring it again.
                    object[] false_true = { "False", "True" };
                    Combo04.Items.AddRange(false_true);

                    Name05.Text = "OnScreenLog";
                    Desc05.Text = "[ bool ]";
                    Combo05.Visible = true;
                    Combo05.Width = 100;
                    Combo05.DropDownStyle = ComboBoxStyle.DropDownList;
                    Combo05.Items.Clear();
                    Combo05.Items.AddRange(false_true);

                    // scale panels
                    ScalePanels(5);

                    break;

                #endregion

                case 9:
                    #region Description

                    CommandDesc.Text = "Info selection text.";

                    Name01.Text = "Text";
                    Desc01.Text = "[ gCInfoDescLocString ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    // scale panels
                    ScalePanels(1);

                    break;

                #endregion

                case 10:
                    #region DestroyItem

                    CommandDesc.Text = "Destroy an item in the inventory of Entity1.";

                    Name01.Text = "Entity1";
                    Desc01.Text = "[ bCString ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name02.Text = "Item";
                    Desc02.Text = "[ eCTemplateEntityProxy ]";
                    MTB02.Visible = true;
                    MTB02.Width = 220;
                    MTB02.Text = "";
                    MTB02.Mask = "{AAAAAAAA-AAAA-AAAA-AAAA-AAAAAAAAAAAA}";
                    MTB02.PromptChar = ' ';
                    MTB02.HidePromptOnLeave = false;
                    MTB02.AllowPromptAsInput = true;
                    MTB02.BeepOnError = true;
                    MTB02.ReadOnly = true;
                    MTB02.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xE1, 0xE1, 0xFF);
                    MTB02.Click += new EventHandler(Template_OnClick);

                    Name03.Text = "Amount";
                    Desc03.Text = "[ unsigned int ]";
                    MTB03.Visible = true;
                    MTB03.Width = 60;
                    MTB03.Text = "0";
                    MTB03.Mask = "#09999999";
                    MTB03.PromptChar = ' ';
                    MTB03.HidePromptOnLeave = true;
                    MTB03.AllowPromptAsInput = false;
                    MTB03.BeepOnError = true;
                    MTB03.ReadOnly = false;
                    MTB03.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD2, 0xFF, 0xD2);

                    // scale panels
                    ScalePanels(3);

                    break;

                #endregion

                case 11:
                    #region End

                    CommandDesc.Text = "Ends the dialogue.";

                    // scale panels
                    ScalePanels(0);

                    break;

                #endregion

                case 12:
                    #region EndGame

                    // Commands with no known parameters fall to default, which shows "Unused!
                    // Unknown params!" and disables Save. ScalePanels is not called, so the layout
                    // from ResetToDefault applies.
                    goto default;

                #endregion

                case 13:
                    #region FullStop

                    goto default;

                #endregion

                case 14:
                    #region Give

                    CommandDesc.Text = "<Entity1> gives <Entity2> <Amount> items.";

                    Name01.Text = "Entity1";
                    Desc01.Text = "[ bCString ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name02.Text = "Entity2";
                    Desc02.Text = "[ bCString ]";
                    MTB02.Visible = true;
                    MTB02.Width = 220;
                    MTB02.Mask = "";
                    MTB02.PromptChar = ' ';
                    MTB02.HidePromptOnLeave = true;
                    MTB02.ReadOnly = false;
                    MTB02.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name03.Text = "Item";
                    Desc03.Text = "[ eCTemplateEntityProxy ]";
                    MTB03.Visible = true;
                    MTB03.Width = 220;
                    MTB03.Text = "";
                    MTB03.Mask = "{AAAAAAAA-AAAA-AAAA-AAAA-AAAAAAAAAAAA}";
                    MTB03.PromptChar = ' ';
                    MTB03.HidePromptOnLeave = false;
                    MTB03.AllowPromptAsInput = true;
                    MTB03.BeepOnError = true;
                    MTB03.ReadOnly = true;
                    MTB03.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xE1, 0xE1, 0xFF);
                    MTB03.Click += new EventHandler(Template_OnClick);

                    Name04.Text = "Amount";
                    Desc04.Text = "[ unsigned int ]";
                    MTB04.Visible = true;
                    MTB04.Width = 60;
                    MTB04.Text = "0";
                    MTB04.Mask = "#09999999";
                    MTB04.PromptChar = ' ';
                    MTB04.HidePromptOnLeave = true;
                    MTB04.AllowPromptAsInput = false;
                    MTB04.BeepOnError = true;
                    MTB04.ReadOnly = false;
                    MTB04.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD2, 0xFF, 0xD2);

                    Name05.Text = "ShowNPCAmount";
                    Desc05.Text = "[ bool ]";
                    Combo05.Visible = true;
                    Combo05.Width = 100;
                    Combo05.DropDownStyle = ComboBoxStyle.DropDownList;
                    Combo05.Items.Clear();
                    // A new array is built each time, because false_true was only assigned inside
                    // case 8 (see there).
                    false_true = new object[] { "False", "True" };
                    Combo05.Items.AddRange(false_true);

                    Name06.Text = "ForceNormalStack";
                    Desc06.Text = "[ bool ]";
                    Combo06.Visible = true;
                    Combo06.Width = 100;
                    Combo06.DropDownStyle = ComboBoxStyle.DropDownList;
                    Combo06.Items.Clear();
                    Combo06.Items.AddRange(false_true);

                    // scale panels
                    ScalePanels(6);

                    break;

                #endregion

                case 15:
                    #region GiveXP

                    CommandDesc.Text = "The player earns <Amount> XP.";

                    Name01.Text = "Amount";
                    Desc01.Text = "[ unsigned int ]";
                    MTB01.Visible = true;
                    MTB01.Width = 60;
                    MTB01.Text = "0";
                    MTB01.Mask = "#09999999";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.AllowPromptAsInput = false;
                    MTB01.BeepOnError = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD2, 0xFF, 0xD2);

                    // scale panels
                    ScalePanels(1);

                    break;

                #endregion

                case 16:
                    #region InfoWait

                    CommandDesc.Text = "Wait <Time> milliseconds.";

                    Name01.Text = "Time";
                    Desc01.Text = "[ unsigned int ]";
                    MTB01.Visible = true;
                    MTB01.Width = 60;
                    MTB01.Text = "0";
                    MTB01.Mask = "#09999999";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.AllowPromptAsInput = false;
                    MTB01.BeepOnError = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD2, 0xFF, 0xD2);

                    // scale panels
                    ScalePanels(1);

                    break;

                #endregion

                case 17:
                    #region KillNPC

                    CommandDesc.Text = "Kills <NPC>.";

                    Name01.Text = "NPC";
                    Desc01.Text = "[ bCString ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    // scale panels
                    ScalePanels(1);

                    break;

                #endregion

                case 18:
                    #region NarratorEnd

                    goto default;

                #endregion

                case 19:
                    #region NarratorSay

                    goto default;

                #endregion

                case 20:
                    #region NarratorStart

                    goto default;

                #endregion

                case 21:
                    #region NuffSaid

                    goto default;

                #endregion

                case 22:
                    #region PickPocket

                    goto default;

                #endregion

                case 23:
                    #region PlayJingle

                    CommandDesc.Text = "";

                    Name01.Text = "Jingle";
                    Desc01.Text = "[ bCString ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name02.Text = "PlayAsMusic";
                    Desc02.Text = "[ bool ]";
                    Combo02.Visible = true;
                    Combo02.Width = 100;
                    Combo02.DropDownStyle = ComboBoxStyle.DropDownList;
                    Combo02.Items.Clear();
                    false_true = new object[] { "False", "True" };
                    Combo02.Items.AddRange(false_true);

                    // scale panels
                    ScalePanels(2);

                    break;

                #endregion

                case 24:
                    #region RemoveCrewMember

                    CommandDesc.Text = "Removes a member from the players crew.";

                    Name01.Text = "NPC";
                    Desc01.Text = "[ bCString ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    // scale panels
                    ScalePanels(1);

                    break;

                #endregion

                case 25:
                    #region RemoveNPC

                    goto default;

                #endregion

                case 26:
                    #region RemoveQuestActor

                    CommandDesc.Text = "";

                    Name01.Text = "Quest";
                    Desc01.Text = "[ gCQuestProxy ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name02.Text = "Actor";
                    Desc02.Text = "[ eCEntityStringProxy ]";
                    MTB02.Visible = true;
                    MTB02.Width = 220;
                    MTB02.Mask = "";
                    MTB02.PromptChar = ' ';
                    MTB02.HidePromptOnLeave = true;
                    MTB02.ReadOnly = false;
                    MTB02.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name03.Text = "ActorType";
                    Desc03.Text = "[ gEQuestActor ]";
                    Combo03.Visible = true;
                    Combo03.Width = 220;
                    Combo03.DropDownStyle = ComboBoxStyle.DropDownList;
                    Combo03.Items.Clear();
                    actor = new object[] { "Client", "Target" };
                    Combo03.Items.AddRange(actor);

                    // scale panels
                    ScalePanels(3);

                    break;

                #endregion

                case 27:
                    #region RunAIScript

                    CommandDesc.Text = "Runs an AI Script.";

                    Name01.Text = "AIScript";
                    Desc01.Text = "[ gCScriptProxyAIFunction ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name02.Text = "Self";
                    Desc02.Text = "[ bCString ]";
                    MTB02.Visible = true;
                    MTB02.Width = 220;
                    MTB02.Mask = "";
                    MTB02.PromptChar = ' ';
                    MTB02.HidePromptOnLeave = true;
                    MTB02.ReadOnly = false;
                    MTB02.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name03.Text = "Other";
                    Desc03.Text = "[ bCString ]";
                    MTB03.Visible = true;
                    MTB03.Width = 220;
                    MTB03.Mask = "";
                    MTB03.PromptChar = ' ';
                    MTB03.HidePromptOnLeave = true;
                    MTB03.ReadOnly = false;
                    MTB03.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name04.Text = "Param";
                    Desc04.Text = "[ int ]";
                    MTB04.Visible = true;
                    MTB04.Width = 60;
                    MTB04.Text = "0";
                    MTB04.Mask = "#09999999";
                    MTB04.PromptChar = ' ';
                    MTB04.HidePromptOnLeave = true;
                    MTB04.AllowPromptAsInput = false;
                    MTB04.BeepOnError = true;
                    MTB04.ReadOnly = false;
                    MTB04.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD2, 0xFF, 0xD2);

                    // scale panels
                    ScalePanels(4);

                    break;

                #endregion

                case 28:
                    #region RunInfo

                    goto default;

                #endregion

                case 29:
                    #region RunQuest

                    CommandDesc.Text = "Runs a Quest.";

                    Name01.Text = "Quest";
                    Desc01.Text = "[ gCQuestProxy ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    // scale panels
                    ScalePanels(1);

                    break;

                #endregion

                case 30:
                    #region RunScript

                    CommandDesc.Text = "Runs a Script.";

                    Name01.Text = "Script";
                    Desc01.Text = "[ eCScriptProxyScript ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name02.Text = "Self";
                    Desc02.Text = "[ bCString ]";
                    MTB02.Visible = true;
                    MTB02.Width = 220;
                    MTB02.Mask = "";
                    MTB02.PromptChar = ' ';
                    MTB02.HidePromptOnLeave = true;
                    MTB02.ReadOnly = false;
                    MTB02.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name03.Text = "Other";
                    Desc03.Text = "[ bCString ]";
                    MTB03.Visible = true;
                    MTB03.Width = 220;
                    MTB03.Mask = "";
                    MTB03.PromptChar = ' ';
                    MTB03.HidePromptOnLeave = true;
                    MTB03.ReadOnly = false;
                    MTB03.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name04.Text = "OtherType";
                    Desc04.Text = "[ gEOtherType ]";
                    Combo04.Visible = true;
                    Combo04.Width = 220;
                    Combo04.DropDownStyle = ComboBoxStyle.DropDownList;
                    Combo04.Items.Clear();
                    object[] othertype = { "Entity", "TemplateEntity" };
                    Combo04.Items.AddRange(othertype);

                    Name05.Text = "Param";
                    Desc05.Text = "[ int ]";
                    MTB05.Visible = true;
                    MTB05.Width = 60;
                    MTB05.Text = "0";
                    MTB05.Mask = "#09999999";
                    MTB05.PromptChar = ' ';
                    MTB05.HidePromptOnLeave = true;
                    MTB05.AllowPromptAsInput = false;
                    MTB05.BeepOnError = true;
                    MTB05.ReadOnly = false;
                    MTB05.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD2, 0xFF, 0xD2);

                    Name06.Text = "StringParam";
                    Desc06.Text = "[ bCString ]";
                    MTB06.Visible = true;
                    MTB06.Width = 220;
                    MTB06.Mask = "";
                    MTB06.PromptChar = ' ';
                    MTB06.HidePromptOnLeave = true;
                    MTB06.ReadOnly = false;
                    MTB06.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    // scale panels
                    ScalePanels(6);

                    break;

                #endregion

                case 31:
                    #region Say

                    CommandDesc.Text = "";

                    Name01.Text = "Speaker";
                    Desc01.Text = "[ bCString ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name02.Text = "Listener";
                    Desc02.Text = "[ bCString ]";
                    MTB02.Visible = true;
                    MTB02.Width = 220;
                    MTB02.Mask = "";
                    MTB02.PromptChar = ' ';
                    MTB02.HidePromptOnLeave = true;
                    MTB02.ReadOnly = false;
                    MTB02.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name03.Text = "Text";
                    Desc03.Text = "[ gCInfoLocString ]";
                    MTB03.Visible = true;
                    MTB03.Width = 220;
                    MTB03.Mask = "";
                    MTB03.PromptChar = ' ';
                    MTB03.HidePromptOnLeave = true;
                    MTB03.ReadOnly = false;
                    MTB03.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name04.Text = "ForcedDialogCam";
                    Desc04.Text = "[ gEForcedDialogCam ]";
                    Combo04.Visible = true;
                    Combo04.Width = 220;
                    Combo04.DropDownStyle = ComboBoxStyle.DropDownList;
                    Combo04.Items.Clear();
                    // The item order has no meaning beyond display. The saved value is the chosen
                    // text with "gEForcedDialogCam_" put in front.
                    object[] dialogcam = { "None", "BlockSwitch", "ShowSpeaker", "ShowListener", "ShowSpeakerNearest", "ShowListenerNearest", "ShowSpeakerFarest", "ShowListenerFarest", "ShowSpeakerMedium",
                                             "ShowListenerMedium", "NoAutoMove_None", "NoAutoMove_BlockSwitch", "NoAutoMove_ShowSpeaker", "NoAutoMove_ShowListener" , "NoAutoMove_ShowSpeakerNearest",
                                             "NoAutoMove_ShowListenerNearest", "NoAutoMove_ShowSpeakerFarest", "NoAutoMove_ShowListenerFarest", "NoAutoMove_ShowSpeakerMedium", "NoAutoMove_ShowListenerMedium" };
                    Combo04.Items.AddRange(dialogcam);

                    // scale panels
                    ScalePanels(4);

                    break;

                #endregion

                case 32:
                    #region SayConfirm

                    CommandDesc.Text = "";
                    
                    Name01.Text = "Speaker";
                    Desc01.Text = "[ bCString ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name02.Text = "Listener";
                    Desc02.Text = "[ bCString ]";
                    MTB02.Visible = true;
                    MTB02.Width = 220;
                    MTB02.Mask = "";
                    MTB02.PromptChar = ' ';
                    MTB02.HidePromptOnLeave = true;
                    MTB02.ReadOnly = false;
                    MTB02.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    // scale panels
                    ScalePanels(2);

                    break;

                #endregion

                case 33:
                    #region SayHoldingPosition

                    goto default;

                #endregion

                case 34:
                    #region SayKeepItUp

                    goto default;

                #endregion

                case 35:
                    #region SaySVM

                    CommandDesc.Text = "";

                    Name01.Text = "Speaker";
                    Desc01.Text = "[ bCString ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name02.Text = "Listener";
                    Desc02.Text = "[ bCString ]";
                    MTB02.Visible = true;
                    MTB02.Width = 220;
                    MTB02.Mask = "";
                    MTB02.PromptChar = ' ';
                    MTB02.HidePromptOnLeave = true;
                    MTB02.ReadOnly = false;
                    MTB02.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name03.Text = "SVMID";
                    Desc03.Text = "[ bCString ]";
                    MTB03.Visible = true;
                    MTB03.Width = 220;
                    MTB03.Mask = "";
                    MTB03.PromptChar = ' ';
                    MTB03.HidePromptOnLeave = true;
                    MTB03.ReadOnly = false;
                    MTB03.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name04.Text = "Text";
                    Desc04.Text = "[ gCInfoLocString ]";
                    MTB04.Visible = true;
                    MTB04.Width = 220;
                    MTB04.Mask = "";
                    MTB04.PromptChar = ' ';
                    MTB04.HidePromptOnLeave = true;
                    MTB04.ReadOnly = false;
                    MTB04.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name05.Text = "ForcedDialogCam";
                    Desc05.Text = "[ gEForcedDialogCam ]";
                    Combo05.Visible = true;
                    Combo05.Width = 220;
                    Combo05.DropDownStyle = ComboBoxStyle.DropDownList;
                    Combo05.Items.Clear();
                    dialogcam = new object[] { "None", "BlockSwitch", "ShowSpeaker", "ShowListener", "ShowSpeakerNearest", "ShowListenerNearest", "ShowSpeakerFarest", "ShowListenerFarest", "ShowSpeakerMedium",
                                             "ShowListenerMedium", "NoAutoMove_None", "NoAutoMove_BlockSwitch", "NoAutoMove_ShowSpeaker", "NoAutoMove_ShowListener" , "NoAutoMove_ShowSpeakerNearest",
                                             "NoAutoMove_ShowListenerNearest", "NoAutoMove_ShowSpeakerFarest", "NoAutoMove_ShowListenerFarest", "NoAutoMove_ShowSpeakerMedium", "NoAutoMove_ShowListenerMedium" };
                    Combo05.Items.AddRange(dialogcam);

                    // scale panels
                    ScalePanels(5);

                    break;

                #endregion

                case 36:
                    #region SetDialogCamera

                    goto default;

                #endregion

                case 37:
                    #region SetGameEvent

                    CommandDesc.Text = "Sets a GameEvent.";

                    Name01.Text = "GameEvent";
                    Desc01.Text = "[ bCString ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name02.Text = "Value";
                    Desc02.Text = "[ int ]";
                    MTB02.Visible = true;
                    MTB02.Width = 60;
                    MTB02.Text = "0";
                    MTB02.Mask = "#09999999";
                    MTB02.PromptChar = ' ';
                    MTB02.HidePromptOnLeave = true;
                    MTB02.AllowPromptAsInput = false;
                    MTB02.BeepOnError = true;
                    MTB02.ReadOnly = false;
                    MTB02.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD2, 0xFF, 0xD2);

                    Name03.Text = "RandomValueMin";
                    Desc03.Text = "[ int ]";
                    MTB03.Visible = true;
                    MTB03.Width = 60;
                    MTB03.Text = "0";
                    MTB03.Mask = "#09999999";
                    MTB03.PromptChar = ' ';
                    MTB03.HidePromptOnLeave = true;
                    MTB03.AllowPromptAsInput = false;
                    MTB03.BeepOnError = true;
                    MTB03.ReadOnly = false;
                    MTB03.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD2, 0xFF, 0xD2);

                    Name04.Text = "RandomValueMax";
                    Desc04.Text = "[ int ]";
                    MTB04.Visible = true;
                    MTB04.Width = 60;
                    MTB04.Text = "0";
                    MTB04.Mask = "#09999999";
                    MTB04.PromptChar = ' ';
                    MTB04.HidePromptOnLeave = true;
                    MTB04.AllowPromptAsInput = false;
                    MTB04.BeepOnError = true;
                    MTB04.ReadOnly = false;
                    MTB04.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD2, 0xFF, 0xD2);

                    Name05.Text = "PreventLastOne";
                    Desc05.Text = "[ bool ]";
                    Combo05.Visible = true;
                    Combo05.Width = 100;
                    Combo05.DropDownStyle = ComboBoxStyle.DropDownList;
                    Combo05.Items.Clear();
                    false_true = new object[] { "False", "True" };
                    Combo05.Items.AddRange(false_true);

                    // scale panels
                    ScalePanels(5);

                    break;

                #endregion

                case 38:
                    #region SetGuardStatus

                    goto default;

                #endregion

                case 39:
                    #region SetPartyEnabled

                    CommandDesc.Text = "";

                    Name01.Text = "Entity1";
                    Desc01.Text = "[ bCString ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name02.Text = "PartyEnabled";
                    Desc02.Text = "[ bool ]";
                    Combo02.Visible = true;
                    Combo02.Width = 100;
                    Combo02.DropDownStyle = ComboBoxStyle.DropDownList;
                    Combo02.Items.Clear();
                    false_true = new object[] { "False", "True" };
                    Combo02.Items.AddRange(false_true);

                    // scale panels
                    ScalePanels(2);

                    break;

                #endregion

                case 40:
                    #region SetRoutine

                    CommandDesc.Text = "";

                    Name01.Text = "Entity1";
                    Desc01.Text = "[ bCString ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name02.Text = "RoutineName";
                    Desc02.Text = "[ bCString ]";
                    MTB02.Visible = true;
                    MTB02.Width = 220;
                    MTB02.Mask = "";
                    MTB02.PromptChar = ' ';
                    MTB02.HidePromptOnLeave = true;
                    MTB02.ReadOnly = false;
                    MTB02.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    // scale panels
                    ScalePanels(2);

                    break;

                #endregion

                case 41:
                    #region SetSectorStatus

                    CommandDesc.Text = "";

                    Name01.Text = "SectorName";
                    Desc01.Text = "[ bCString ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name02.Text = "SectorEnabled";
                    Desc02.Text = "[ bool ]";
                    Combo02.Visible = true;
                    Combo02.Width = 100;
                    Combo02.DropDownStyle = ComboBoxStyle.DropDownList;
                    Combo02.Items.Clear();
                    false_true = new object[] { "False", "True" };
                    Combo02.Items.AddRange(false_true);

                    // scale panels
                    ScalePanels(2);

                    break;

                #endregion

                case 42:
                    #region SetTeachEnabled

                    CommandDesc.Text = "";

                    Name01.Text = "Entity1";
                    Desc01.Text = "[ bCString ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name02.Text = "TeachEnabled";
                    Desc02.Text = "[ bool ]";
                    Combo02.Visible = true;
                    Combo02.Width = 100;
                    Combo02.DropDownStyle = ComboBoxStyle.DropDownList;
                    Combo02.Items.Clear();
                    false_true = new object[] { "False", "True" };
                    Combo02.Items.AddRange(false_true);

                    // scale panels
                    ScalePanels(2);

                    break;

                #endregion

                case 43:
                    #region SetTradeEnabled

                    CommandDesc.Text = "";
                    
                    Name01.Text = "Entity1";
                    Desc01.Text = "[ bCString ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name02.Text = "TradeEnabled";
                    Desc02.Text = "[ bool ]";
                    Combo02.Visible = true;
                    Combo02.Width = 100;
                    Combo02.DropDownStyle = ComboBoxStyle.DropDownList;
                    Combo02.Items.Clear();
                    false_true = new object[] { "False", "True" };
                    Combo02.Items.AddRange(false_true);

                    // scale panels
                    ScalePanels(2);

                    break;

                #endregion

                case 44:
                    #region ShowPicture

                    goto default;

                #endregion

                case 45:
                    #region ShowSubtitle

                    goto default;

                #endregion

                case 46:
                    #region Sleep

                    CommandDesc.Text = "";

                    Name01.Text = "Entity1";
                    Desc01.Text = "[ bCString ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name02.Text = "TargetHour";
                    Desc02.Text = "[ unsigned int ]";
                    MTB02.Visible = true;
                    MTB02.Width = 60;
                    MTB02.Text = "0";
                    MTB02.Mask = "#09999999";
                    MTB02.PromptChar = ' ';
                    MTB02.HidePromptOnLeave = true;
                    MTB02.AllowPromptAsInput = false;
                    MTB02.BeepOnError = true;
                    MTB02.ReadOnly = false;
                    MTB02.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD2, 0xFF, 0xD2);

                    // scale panels
                    ScalePanels(2);

                    break;

                #endregion

                case 47:
                    #region StartEffect

                    CommandDesc.Text = "";

                    Name01.Text = "Entity1";
                    Desc01.Text = "[ bCString ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name02.Text = "EffectName";
                    Desc02.Text = "[ gCEffectProxy ]";
                    MTB02.Visible = true;
                    MTB02.Width = 220;
                    MTB02.Mask = "";
                    MTB02.PromptChar = ' ';
                    MTB02.HidePromptOnLeave = true;
                    MTB02.ReadOnly = false;
                    MTB02.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name03.Text = "StopOnInfoEnd";
                    Desc03.Text = "[ bool ]";
                    Combo03.Visible = true;
                    Combo03.Width = 100;
                    Combo03.DropDownStyle = ComboBoxStyle.DropDownList;
                    Combo03.Items.Clear();
                    false_true = new object[] { "False", "True" };
                    Combo03.Items.AddRange(false_true);

                    Name04.Text = "WaitForEffectEnd";
                    Desc04.Text = "[ bool ]";
                    Combo04.Visible = true;
                    Combo04.Width = 100;
                    Combo04.DropDownStyle = ComboBoxStyle.DropDownList;
                    Combo04.Items.Clear();
                    object[] false_true2 = { "False", "True" };
                    Combo04.Items.AddRange(false_true2);

                    // scale panels
                    ScalePanels(4);

                    break;

                #endregion

                case 48:
                    #region StartFixCamera

                    CommandDesc.Text = "";

                    Name01.Text = "FixCamera";
                    Desc01.Text = "[ bCString ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name02.Text = "Target";
                    Desc02.Text = "[ bCString ]";
                    MTB02.Visible = true;
                    MTB02.Width = 220;
                    MTB02.Mask = "";
                    MTB02.PromptChar = ' ';
                    MTB02.HidePromptOnLeave = true;
                    MTB02.ReadOnly = false;
                    MTB02.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    Name03.Text = "OverrideFOV";
                    Desc03.Text = "[ float ]";
                    MTB03.Visible = true;
                    MTB03.Width = 80;
                    MTB03.Text = "0";
                    // Float fields use an empty mask so a decimal point and any number format can
                    // be typed. Their content is not checked here.
                    MTB03.Mask = "";
                    MTB03.PromptChar = ' ';
                    MTB03.HidePromptOnLeave = true;
                    MTB03.AllowPromptAsInput = false;
                    MTB03.BeepOnError = true;
                    MTB03.ReadOnly = false;
                    MTB03.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD2, 0xFF, 0xD2);

                    Name04.Text = "CamFOV";
                    // Long field names are split: Name shows a short label and Desc holds the full
                    // parameter name after the type.
                    Desc04.Text = "[ float ] CamFOVAutoChangeSpeed";
                    MTB04.Visible = true;
                    MTB04.Width = 80;
                    MTB04.Text = "0";
                    MTB04.Mask = "";
                    MTB04.PromptChar = ' ';
                    MTB04.HidePromptOnLeave = true;
                    MTB04.AllowPromptAsInput = false;
                    MTB04.BeepOnError = true;
                    MTB04.ReadOnly = false;
                    MTB04.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD2, 0xFF, 0xD2);

                    Name05.Text = "CamFOV";
                    Desc05.Text = "[ float ] CamFOVAutoChangeLimit";
                    MTB05.Visible = true;
                    MTB05.Width = 80;
                    MTB05.Text = "0";
                    MTB05.Mask = "";
                    MTB05.PromptChar = ' ';
                    MTB05.HidePromptOnLeave = true;
                    MTB05.AllowPromptAsInput = false;
                    MTB05.BeepOnError = true;
                    MTB05.ReadOnly = false;
                    MTB05.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD2, 0xFF, 0xD2);

                    Name06.Text = "FOVChangeSpeed";
                    Desc06.Text = "[ float ]";
                    MTB06.Visible = true;
                    MTB06.Width = 80;
                    MTB06.Text = "0";
                    MTB06.Mask = "";
                    MTB06.PromptChar = ' ';
                    MTB06.HidePromptOnLeave = true;
                    MTB06.AllowPromptAsInput = false;
                    MTB06.BeepOnError = true;
                    MTB06.ReadOnly = false;
                    MTB06.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD2, 0xFF, 0xD2);

                    Name07.Text = "MoveSpeedMax";
                    Desc07.Text = "[ float ]";
                    MTB07.Visible = true;
                    MTB07.Width = 80;
                    MTB07.Text = "0";
                    MTB07.Mask = "";
                    MTB07.PromptChar = ' ';
                    MTB07.HidePromptOnLeave = true;
                    MTB07.AllowPromptAsInput = false;
                    MTB07.BeepOnError = true;
                    MTB07.ReadOnly = false;
                    MTB07.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD2, 0xFF, 0xD2);

                    Name08.Text = "RotationSpeedMax";
                    Desc08.Text = "[ float ]";
                    MTB08.Visible = true;
                    MTB08.Width = 80;
                    MTB08.Text = "0";
                    MTB08.Mask = "";
                    MTB08.PromptChar = ' ';
                    MTB08.HidePromptOnLeave = true;
                    MTB08.AllowPromptAsInput = false;
                    MTB08.BeepOnError = true;
                    MTB08.ReadOnly = false;
                    MTB08.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD2, 0xFF, 0xD2);

                    Name09.Text = "Move";
                    Desc09.Text = "[ float ] MoveAcceleration";
                    MTB09.Visible = true;
                    MTB09.Width = 80;
                    MTB09.Text = "0";
                    MTB09.Mask = "";
                    MTB09.PromptChar = ' ';
                    MTB09.HidePromptOnLeave = true;
                    MTB09.AllowPromptAsInput = false;
                    MTB09.BeepOnError = true;
                    MTB09.ReadOnly = false;
                    MTB09.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD2, 0xFF, 0xD2);

                    Name10.Text = "Move";
                    Desc10.Text = "[ float ] MoveDecceleration";
                    MTB10.Visible = true;
                    MTB10.Width = 80;
                    MTB10.Text = "0";
                    MTB10.Mask = "";
                    MTB10.PromptChar = ' ';
                    MTB10.HidePromptOnLeave = true;
                    MTB10.AllowPromptAsInput = false;
                    MTB10.BeepOnError = true;
                    MTB10.ReadOnly = false;
                    MTB10.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD2, 0xFF, 0xD2);

                    Name11.Text = "Rotation";
                    Desc11.Text = "[ float ] RotationAcceleration";
                    MTB11.Visible = true;
                    MTB11.Width = 80;
                    MTB11.Text = "0";
                    MTB11.Mask = "";
                    MTB11.PromptChar = ' ';
                    MTB11.HidePromptOnLeave = true;
                    MTB11.AllowPromptAsInput = false;
                    MTB11.BeepOnError = true;
                    MTB11.ReadOnly = false;
                    MTB11.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD2, 0xFF, 0xD2);

                    Name12.Text = "Rotation";
                    Desc12.Text = "[ float ] RotationDecceleration";
                    MTB12.Visible = true;
                    MTB12.Width = 80;
                    MTB12.Text = "0";
                    MTB12.Mask = "";
                    MTB12.PromptChar = ' ';
                    MTB12.HidePromptOnLeave = true;
                    MTB12.AllowPromptAsInput = false;
                    MTB12.BeepOnError = true;
                    MTB12.ReadOnly = false;
                    MTB12.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD2, 0xFF, 0xD2);

                    Name13.Text = "FocalRange";
                    Desc13.Text = "[ float ] FocalRangeChangeSpeedMax";
                    MTB13.Visible = true;
                    MTB13.Width = 80;
                    MTB13.Text = "0";
                    MTB13.Mask = "";
                    MTB13.PromptChar = ' ';
                    MTB13.HidePromptOnLeave = true;
                    MTB13.AllowPromptAsInput = false;
                    MTB13.BeepOnError = true;
                    MTB13.ReadOnly = false;
                    MTB13.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD2, 0xFF, 0xD2);

                    Name14.Text = "FocalRatio";
                    Desc14.Text = "[ float ] FocalRatioChangeSpeedMax";
                    MTB14.Visible = true;
                    MTB14.Width = 80;
                    MTB14.Text = "0";
                    MTB14.Mask = "";
                    MTB14.PromptChar = ' ';
                    MTB14.HidePromptOnLeave = true;
                    MTB14.AllowPromptAsInput = false;
                    MTB14.BeepOnError = true;
                    MTB14.ReadOnly = false;
                    MTB14.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD2, 0xFF, 0xD2);

                    Name15.Text = "AutoFocusEnabled";
                    Desc15.Text = "[ bool ]";
                    Combo15.Visible = true;
                    Combo15.Width = 100;
                    Combo15.DropDownStyle = ComboBoxStyle.DropDownList;
                    Combo15.Items.Clear();
                    false_true = new object[] { "False", "True" };
                    Combo15.Items.AddRange(false_true);

                    Name16.Text = "ForceCameraReset";
                    Desc16.Text = "[ bool ]";
                    Combo16.Visible = true;
                    Combo16.Width = 100;
                    Combo16.DropDownStyle = ComboBoxStyle.DropDownList;
                    Combo16.Items.Clear();
                    // Rows 15 to 17 share one array. Each combo copies the items into its own
                    // collection, so sharing the array does not link the combos.
                    Combo16.Items.AddRange(false_true);

                    Name17.Text = "Rotation";
                    Desc17.Text = "[ bool ] RotationSyncToMove";
                    Combo17.Visible = true;
                    Combo17.Width = 100;
                    Combo17.DropDownStyle = ComboBoxStyle.DropDownList;
                    Combo17.Items.Clear();
                    Combo17.Items.AddRange(false_true);

                    // scale panels
                    ScalePanels(17);

                    break;

                #endregion
                
                case 49:
                    #region StartTutorial

                    goto default;

                #endregion

                case 50:
                    #region StopFixCamera

                    CommandDesc.Text = "";
                    // scale panels
                    ScalePanels(0);

                    break;

                #endregion

                case 51:
                    #region SucceedQuest

                    CommandDesc.Text = "";

                    Name01.Text = "Quest";
                    Desc01.Text = "[ gCQuestProxy ]";
                    MTB01.Visible = true;
                    MTB01.Width = 220;
                    MTB01.Mask = "";
                    MTB01.PromptChar = ' ';
                    MTB01.HidePromptOnLeave = true;
                    MTB01.ReadOnly = false;
                    MTB01.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xE1);

                    // scale panels
                    ScalePanels(1);

                    break;

                #endregion

                // SwitchCase gets no rows and no ScalePanels call, and Save is disabled, so it
                // cannot be written from this dialog.
                case 52:
                    #region SwitchCase

                    CommandDesc.Text = "Unknown params!";
                    BNSave.Enabled = false;

                    break;

                #endregion

                case 53:
                    #region SwitchDefault

                    CommandDesc.Text = "";
                    // scale panels
                    ScalePanels(0);

                    break;

                #endregion

                case 54:
                    #region SwitchEnd

                    CommandDesc.Text = "";
                    // scale panels
                    ScalePanels(0);

                    break;

                #endregion

                // This covers every index without its own case, including the items marked unused
                // and -1 after the uint cast.
                default:
                    #region Default Param

                    CommandDesc.Text = "Unused! Unknown params!";
                    BNSave.Enabled = false;

                    break;

                #endregion

            }

            // depending on the mode, make GUI readonly or editable
            if (InfoCommandEditMode == InfoCommandEditMode.Show)
            {
                // This runs after the case setup, so Show mode overrides the ReadOnly and Enabled
                // values that each case set. Combos are disabled rather than made read-only
                // because ComboBox has no ReadOnly property.
                Combo01.Enabled = false;
                Combo02.Enabled = false;
                Combo03.Enabled = false;
                Combo04.Enabled = false;
                Combo05.Enabled = false;
                Combo06.Enabled = false;
                Combo07.Enabled = false;
                Combo08.Enabled = false;
                Combo09.Enabled = false;
                Combo10.Enabled = false;
                Combo11.Enabled = false;
                Combo12.Enabled = false;
                Combo13.Enabled = false;
                Combo14.Enabled = false;
                Combo15.Enabled = false;
                Combo16.Enabled = false;
                Combo17.Enabled = false;
                Combo18.Enabled = false;
                Combo19.Enabled = false;
                Combo20.Enabled = false;

                MTB01.ReadOnly = true;
                MTB02.ReadOnly = true;
                MTB03.ReadOnly = true;
                MTB04.ReadOnly = true;
                MTB05.ReadOnly = true;
                MTB06.ReadOnly = true;
                MTB07.ReadOnly = true;
                MTB08.ReadOnly = true;
                MTB09.ReadOnly = true;
                MTB10.ReadOnly = true;
                MTB11.ReadOnly = true;
                MTB12.ReadOnly = true;
                MTB13.ReadOnly = true;
                MTB14.ReadOnly = true;
                MTB15.ReadOnly = true;
                MTB16.ReadOnly = true;
                MTB17.ReadOnly = true;
                MTB18.ReadOnly = true;
                MTB19.ReadOnly = true;
                MTB20.ReadOnly = true;

                // The command type is locked as well, so the displayed layout always matches the
                // loaded data.
                CBInfoCommand.Enabled = false;
            }
            else //enable again
            {
                // Every combo is re-enabled explicitly, because the mode check runs on each
                // selection and a control disabled earlier stays disabled otherwise. The boxes
                // keep the ReadOnly value that the case set, so template boxes stay read-only.
                Combo01.Enabled = true;
                Combo02.Enabled = true;
                Combo03.Enabled = true;
                Combo04.Enabled = true;
                Combo05.Enabled = true;
                Combo06.Enabled = true;
                Combo07.Enabled = true;
                Combo08.Enabled = true;
                Combo09.Enabled = true;
                Combo10.Enabled = true;
                Combo11.Enabled = true;
                Combo12.Enabled = true;
                Combo13.Enabled = true;
                Combo14.Enabled = true;
                Combo15.Enabled = true;
                Combo16.Enabled = true;
                Combo17.Enabled = true;
                Combo18.Enabled = true;
                Combo19.Enabled = true;
                Combo20.Enabled = true;

                CBInfoCommand.Enabled = true;
            }
        }

        // called when cancel button pressed
        private void BNCancel_Click(object sender, System.EventArgs e)
        {
            // The cancel result reports that nothing should be applied. BNCancel also has
            // DialogResult Cancel set in the designer.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        // called when save button pressed
        private void BNSave_Click(object sender, System.EventArgs e)
        {
            // In Show mode, Save behaves like Cancel and returns Cancel, so nothing is written
            // back.
            if (this.InfoCommandEditMode == InfoCommandEditMode.Show)
            {
                BNCancel_Click(sender, e);
            }
            else
            {
                MessageForm params_message = null;

                // The uint cast maps -1 to a large value that matches none of the branches below.
                uint selectedindex = (uint)CBInfoCommand.SelectedIndex;       // Get the selected infocommand index
                
                // On a modal dialog, setting DialogResult closes the form only after this handler
                // returns. All the field writes below therefore happen before the caller sees OK.
                if(Module1.StringIsValid(CBInfoCommand.Text))
                    DialogResult = DialogResult.OK;
                else
                {
                    // On rejection, DialogResult is left unset, so the dialog stays open for
                    // correction, and the data object is left unchanged.
                    params_message = new MessageForm("Error", "Invalid Command!");
                    params_message.ShowDialog();
                    params_message.Dispose();
                    return;
                }
                // Command takes the text shown in the combo, including any suffix on the item.
                InfoCommandData.Command = CBInfoCommand.Text;


                // Each branch writes back the controls that the matching LoadGUIFromCommandData
                // branch reads. Fields a command does not use are left untouched, not cleared.
                if (selectedindex == 0) // AddCrewMember
                {
                    InfoCommandData.ID1 = MTB01.Text;
                }
                if (selectedindex == 1) // AddInfoSystemEndScript
                {
                    InfoCommandData.ID1 = MTB01.Text;
                    InfoCommandData.Entity1 = MTB02.Text;
                    InfoCommandData.Entity2 = MTB03.Text;
                    InfoCommandData.ID2 = MTB04.Text;
                }
                if (selectedindex == 2) // AddLogText
                {
                    InfoCommandData.LocString = MTB01.Text;
                    InfoCommandData.ID1 = MTB02.Text;
                }
                if (selectedindex == 3) // AddQuestActor
                {
                    InfoCommandData.Entity1 = MTB01.Text;
                    InfoCommandData.ID1 = MTB02.Text;
                    string combo = Combo03.Text;
                    // The prefix that loading strips is added back here. For example, "Client"
                    // becomes "gEQuestActor_Client". An empty combo saves just "gEQuestActor_".
                    InfoCommandData.ID2 = combo.Insert(0, "gEQuestActor_");
                }
                if (selectedindex == 4) // Attack
                {
                    InfoCommandData.Entity1 = MTB01.Text;
                    InfoCommandData.Entity2 = MTB02.Text;
                    InfoCommandData.ID1 = MTB03.Text;
                    InfoCommandData.ID2 = MTB04.Text;
                }
                if (selectedindex == 5) // Back
                {
                }
                if (selectedindex == 6) // ClearGameEvent
                {
                    InfoCommandData.ID1 = MTB01.Text;
                }
                if (selectedindex == 7) // CloseQuest
                {
                    InfoCommandData.ID1 = MTB01.Text;
                }
                if (selectedindex == 8) // CreateItem
                {
                    // UseValues is set whenever one of these commands is saved, matching what
                    // loading sets.
                    InfoCommandData.UseValues = true;

                    InfoCommandData.Entity1 = MTB01.Text;
                    InfoCommandData.ID1 = MTB02.Text;
                    InfoCommandData.ID2 = MTB03.Text;
                    InfoCommandData.Value0 = Combo04.Text;
                    InfoCommandData.Value1 = Combo05.Text;
                }
                if (selectedindex == 9) // Description
                {
                    InfoCommandData.LocString = MTB01.Text;
                }
                if (selectedindex == 10) // DestroyItem
                {
                    InfoCommandData.Entity1 = MTB01.Text;
                    InfoCommandData.ID1 = MTB02.Text;
                    InfoCommandData.ID2 = MTB03.Text;
                }
                if (selectedindex == 11) // End
                {
                }
                if (selectedindex == 12) // EndGame
                {
                }
                if (selectedindex == 13) // FullStop
                {
                }
                if (selectedindex == 14) // Give
                {
                    InfoCommandData.Entity1 = MTB01.Text;
                    InfoCommandData.Entity2 = MTB02.Text;
                    InfoCommandData.ID1 = MTB03.Text;
                    InfoCommandData.ID2 = MTB04.Text;
                    InfoCommandData.ID3 = Combo05.Text;
                    InfoCommandData.Entity3 = Combo06.Text;
                }
                if (selectedindex == 15) // GiveXP
                {
                    InfoCommandData.ID1 = MTB01.Text;
                }
                if (selectedindex == 16) // InfoWait
                {
                    InfoCommandData.ID1 = MTB01.Text;
                }
                if (selectedindex == 17) // KillNPC
                {
                    InfoCommandData.ID1 = MTB01.Text;
                }
                if (selectedindex == 18) // NarratorEnd
                {
                }
                if (selectedindex == 19) // NarratorSay
                {
                }
                if (selectedindex == 20) // NarratorStart
                {
                }
                if (selectedindex == 21) // NuffSaid
                {
                }
                if (selectedindex == 22) // PickPocket
                {
                }
                if (selectedindex == 23) // PlayJingle
                {
                    InfoCommandData.ID1 = MTB01.Text;
                    InfoCommandData.ID2 = Combo02.Text;
                }
                if (selectedindex == 24) // RemoveCrewMember
                {
                    InfoCommandData.ID1 = MTB01.Text;
                }
                if (selectedindex == 25) // RemoveNPC
                {
                }
                if (selectedindex == 26) // RemoveQuestActor
                {
                    InfoCommandData.Entity1 = MTB01.Text;
                    InfoCommandData.ID1 = MTB02.Text;
                    string combo = Combo03.Text;
                    InfoCommandData.ID2 = combo.Insert(0, "gEQuestActor_");
                }
                if (selectedindex == 27) // RunAIScript
                {
                    InfoCommandData.ID1 = MTB01.Text;
                    InfoCommandData.Entity1 = MTB02.Text;
                    InfoCommandData.Entity2 = MTB03.Text;
                    InfoCommandData.ID2 = MTB04.Text;
                }
                if (selectedindex == 28) // RunInfo
                {
                }
                if (selectedindex == 29) // RunQuest
                {
                    InfoCommandData.ID1 = MTB01.Text;
                }
                if (selectedindex == 30) // RunScript
                {
                    InfoCommandData.UseValues = true;
                    
                    InfoCommandData.ID1 = MTB01.Text;
                    InfoCommandData.Entity1 = MTB02.Text;
                    InfoCommandData.Entity2 = MTB03.Text;
                    string combo = Combo04.Text;
                    // "Entity" becomes "gEOtherType_Entity", which the 12-character strip on load
                    // turns back into "Entity".
                    InfoCommandData.ID2 = combo.Insert(0, "gEOtherType_");
                    InfoCommandData.Value0 = MTB05.Text;
                    InfoCommandData.ID3 = MTB06.Text;
                }
                if (selectedindex == 31) // Say
                {
                    InfoCommandData.Entity1 = MTB01.Text;
                    InfoCommandData.Entity2 = MTB02.Text;
                    InfoCommandData.LocString = MTB03.Text;
                    string combo = Combo04.Text;
                    // "None" becomes "gEForcedDialogCam_None", which the 18-character strip on
                    // load turns back into "None".
                    InfoCommandData.ID1 = combo.Insert(0, "gEForcedDialogCam_");
                }
                if (selectedindex == 32) // SayConfirm
                {
                    InfoCommandData.Entity1 = MTB01.Text;
                    InfoCommandData.Entity2 = MTB02.Text;
                }
                if (selectedindex == 33) // SayHoldingPosition
                {
                }
                if (selectedindex == 34) // SayKeepItUp
                {
                }
                if (selectedindex == 35) // SaySVM
                {
                    InfoCommandData.Entity1 = MTB01.Text;
                    InfoCommandData.Entity2 = MTB02.Text;
                    InfoCommandData.ID2 = MTB03.Text;
                    InfoCommandData.LocString = MTB04.Text;
                    string combo = Combo05.Text;
                    InfoCommandData.ID1 = combo.Insert(0, "gEForcedDialogCam_");
                }
                if (selectedindex == 36) // SetDialogCamera
                {
                }
                if (selectedindex == 37) // SetGameEvent
                {
                    InfoCommandData.UseValues = true;

                    InfoCommandData.ID1 = MTB01.Text;
                    InfoCommandData.Value0 = MTB02.Text;
                    InfoCommandData.Value1 = MTB03.Text;
                    InfoCommandData.Value2 = MTB04.Text;
                    InfoCommandData.Value3 = Combo05.Text;
                }
                if (selectedindex == 38) // SetGuardStatus
                {
                }
                if (selectedindex == 39) // SetPartyEnabled
                {
                    InfoCommandData.Entity1 = MTB01.Text;
                    InfoCommandData.ID1 = Combo02.Text;
                }
                if (selectedindex == 40) // SetRoutine
                {
                    InfoCommandData.Entity1 = MTB01.Text;
                    InfoCommandData.ID1 = MTB02.Text;
                }
                if (selectedindex == 41) // SetSectorStatus
                {
                    InfoCommandData.Entity1 = MTB01.Text;
                    InfoCommandData.ID1 = Combo02.Text;
                }
                if (selectedindex == 42) // SetTeachEnabled
                {
                    InfoCommandData.Entity1 = MTB01.Text;
                    InfoCommandData.ID1 = Combo02.Text;
                }
                if (selectedindex == 43) // SetTradeEnabled
                {
                    InfoCommandData.Entity1 = MTB01.Text;
                    InfoCommandData.ID1 = Combo02.Text;
                }
                if (selectedindex == 44) // ShowPicture
                {
                }
                if (selectedindex == 45) // ShowSubtitle
                {
                }
                if (selectedindex == 46) // Sleep
                {
                    InfoCommandData.Entity1 = MTB01.Text;
                    InfoCommandData.ID1 = MTB02.Text;
                }
                if (selectedindex == 47) // StartEffect
                {
                    InfoCommandData.UseValues = true;

                    InfoCommandData.Entity1 = MTB01.Text;
                    InfoCommandData.ID1 = MTB02.Text;
                    InfoCommandData.Value0 = Combo03.Text;
                    InfoCommandData.Value1 = Combo04.Text;
                }
                if (selectedindex == 48) // StartFixCamera
                {
                    // The order must stay aligned with the loading branch: rows 3 to 14 go to
                    // Value0 to Value11, and combos 15 to 17 go to Value12 to Value14.
                    InfoCommandData.UseValues = true;

                    InfoCommandData.ID1 = MTB01.Text;
                    InfoCommandData.ID2 = MTB02.Text;
                    InfoCommandData.Value0 = MTB03.Text;
                    InfoCommandData.Value1 = MTB04.Text;
                    InfoCommandData.Value2 = MTB05.Text;
                    InfoCommandData.Value3 = MTB06.Text;
                    InfoCommandData.Value4 = MTB07.Text;
                    InfoCommandData.Value5 = MTB08.Text;
                    InfoCommandData.Value6 = MTB09.Text;
                    InfoCommandData.Value7 = MTB10.Text;
                    InfoCommandData.Value8 = MTB11.Text;
                    InfoCommandData.Value9 = MTB12.Text;
                    InfoCommandData.Value10 = MTB13.Text;
                    InfoCommandData.Value11 = MTB14.Text;
                    InfoCommandData.Value12 = Combo15.Text;
                    InfoCommandData.Value13 = Combo16.Text;
                    InfoCommandData.Value14 = Combo17.Text;
                }
                if (selectedindex == 49) // StartTutorial
                {
                }
                if (selectedindex == 50) // StopFixCamera
                {
                }
                if (selectedindex == 51) // SucceedQuest
                {
                    InfoCommandData.ID1 = MTB01.Text;
                }
            }
        }

        // called when shortcuts are pressed
        private void InfoCommand_OnKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            System.Windows.Forms.Keys key = e.KeyCode;
            System.Windows.Forms.Keys mod = e.Modifiers;

            // A lone Ctrl or Alt press is skipped, so pressing the modifier before S does not
            // bring up the read-only message in Show mode. The form has KeyPreview on, so these
            // keys arrive here before the focused control.
            if (key != System.Windows.Forms.Keys.ControlKey && key != System.Windows.Forms.Keys.Menu) // if last key was not ctrl or alt
            {
                // Escape with no modifiers cancels, so that Shift+Escape and similar combinations
                // are not treated as cancel.
                if (key == System.Windows.Forms.Keys.Escape && mod == System.Windows.Forms.Keys.None) // escape
                {
                    BNCancel_Click(sender, e);
                }
                else if (mod == System.Windows.Forms.Keys.Control && key == System.Windows.Forms.Keys.S) // ctrl+s
                {
                    // Ctrl+S runs the same path as the Save button, including Show mode acting as
                    // Cancel.
                    BNSave_Click(sender, e);
                }
                else if (InfoCommandEditMode == InfoCommandEditMode.Show)
                {
                    // In Show mode, any other key shows this message. That includes navigation
                    // keys such as Tab.
                    MessageForm message = new MessageForm("Caution", "Current permissions: read only.\nPlease enable editmode.");
                    message.ShowDialog();
                    message.Dispose();
                }
            }
        }

        // called when entry boxes for templates are clicked
        private void Template_OnClick(object sender, System.EventArgs e)
        {
            // Only the nine boxes that may carry a template are handled. A click from any other
            // sender does nothing.
            if (sender == MTB01)
            {
                // The picker starts at the box's current GUID and is editable only outside Show
                // mode. The box changes only when the picker returns OK.
                TemplateBox TemplateSelection = new TemplateBox("", MTB01.Text, (InfoCommandEditMode != InfoCommandEditMode.Show) ? true : false);
                TemplateSelection.ShowDialog();

                if (TemplateSelection.DialogResult == DialogResult.OK)
                    MTB01.Text = TemplateSelection.GetGUID();
                TemplateSelection.Dispose();
            }
            if (sender == MTB02)
            {
                TemplateBox TemplateSelection = new TemplateBox("", MTB02.Text, (InfoCommandEditMode != InfoCommandEditMode.Show) ? true : false);
                TemplateSelection.ShowDialog();

                if (TemplateSelection.DialogResult == DialogResult.OK)
                    MTB02.Text = TemplateSelection.GetGUID();
                TemplateSelection.Dispose();
            }
            if (sender == MTB03)
            {
                TemplateBox TemplateSelection = new TemplateBox("", MTB03.Text, (InfoCommandEditMode != InfoCommandEditMode.Show) ? true : false);
                TemplateSelection.ShowDialog();

                if (TemplateSelection.DialogResult == DialogResult.OK)
                    MTB03.Text = TemplateSelection.GetGUID();
                TemplateSelection.Dispose();
            }
            if (sender == MTB04)
            {
                TemplateBox TemplateSelection = new TemplateBox("", MTB04.Text, (InfoCommandEditMode != InfoCommandEditMode.Show) ? true : false);
                TemplateSelection.ShowDialog();

                if (TemplateSelection.DialogResult == DialogResult.OK)
                    MTB04.Text = TemplateSelection.GetGUID();
                TemplateSelection.Dispose();
            }
            if (sender == MTB05)
            {
                TemplateBox TemplateSelection = new TemplateBox("", MTB05.Text, (InfoCommandEditMode != InfoCommandEditMode.Show) ? true : false);
                TemplateSelection.ShowDialog();

                if (TemplateSelection.DialogResult == DialogResult.OK)
                    MTB05.Text = TemplateSelection.GetGUID();
                TemplateSelection.Dispose();
            }
            if (sender == MTB06)
            {
                TemplateBox TemplateSelection = new TemplateBox("", MTB06.Text, (InfoCommandEditMode != InfoCommandEditMode.Show) ? true : false);
                TemplateSelection.ShowDialog();

                if (TemplateSelection.DialogResult == DialogResult.OK)
                    MTB06.Text = TemplateSelection.GetGUID();
                TemplateSelection.Dispose();
            }
            if (sender == MTB07)
            {
                TemplateBox TemplateSelection = new TemplateBox("", MTB07.Text, (InfoCommandEditMode != InfoCommandEditMode.Show) ? true : false);
                TemplateSelection.ShowDialog();

                if (TemplateSelection.DialogResult == DialogResult.OK)
                    MTB07.Text = TemplateSelection.GetGUID();
                TemplateSelection.Dispose();
            }
            if (sender == MTB08)
            {
                TemplateBox TemplateSelection = new TemplateBox("", MTB08.Text, (InfoCommandEditMode != InfoCommandEditMode.Show) ? true : false);
                TemplateSelection.ShowDialog();

                if (TemplateSelection.DialogResult == DialogResult.OK)
                    MTB08.Text = TemplateSelection.GetGUID();
                TemplateSelection.Dispose();
            }
            if (sender == MTB09)
            {
                TemplateBox TemplateSelection = new TemplateBox("", MTB09.Text, (InfoCommandEditMode != InfoCommandEditMode.Show) ? true : false);
                TemplateSelection.ShowDialog();

                if (TemplateSelection.DialogResult == DialogResult.OK)
                    MTB09.Text = TemplateSelection.GetGUID();
                TemplateSelection.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// Designer layout. Rows are stacked 57 pixels apart from y=4, and the buttons start at
        /// y=680 until ResetToDefault or ScalePanels moves them.
        /// </summary>
        private void InitializeComponent()
        {
            System.Drawing.Color color = System.Drawing.Color.Silver;
            this.PanelCommand = new System.Windows.Forms.Panel();
            this.CommandDesc = new System.Windows.Forms.Label();
            this.CBInfoCommand = new System.Windows.Forms.ComboBox();
            this.LabelCommand = new System.Windows.Forms.Label();
            this.LabelProperties = new System.Windows.Forms.Label();
            this.BNSave = new System.Windows.Forms.Button();
            this.BNCancel = new System.Windows.Forms.Button();
            this.PanelProperties = new System.Windows.Forms.Panel();
            this.PropertyPanel20 = new System.Windows.Forms.Panel();
            this.Desc20 = new System.Windows.Forms.Label();
            this.Name20 = new System.Windows.Forms.Label();
            this.MTB20 = new System.Windows.Forms.MaskedTextBox();
            this.Combo20 = new System.Windows.Forms.ComboBox();
            this.PropertyPanel19 = new System.Windows.Forms.Panel();
            this.Desc19 = new System.Windows.Forms.Label();
            this.Name19 = new System.Windows.Forms.Label();
            this.MTB19 = new System.Windows.Forms.MaskedTextBox();
            this.Combo19 = new System.Windows.Forms.ComboBox();
            this.PropertyPanel18 = new System.Windows.Forms.Panel();
            this.Desc18 = new System.Windows.Forms.Label();
            this.Name18 = new System.Windows.Forms.Label();
            this.MTB18 = new System.Windows.Forms.MaskedTextBox();
            this.Combo18 = new System.Windows.Forms.ComboBox();
            this.PropertyPanel17 = new System.Windows.Forms.Panel();
            this.Desc17 = new System.Windows.Forms.Label();
            this.Name17 = new System.Windows.Forms.Label();
            this.MTB17 = new System.Windows.Forms.MaskedTextBox();
            this.Combo17 = new System.Windows.Forms.ComboBox();
            this.PropertyPanel16 = new System.Windows.Forms.Panel();
            this.Desc16 = new System.Windows.Forms.Label();
            this.Name16 = new System.Windows.Forms.Label();
            this.MTB16 = new System.Windows.Forms.MaskedTextBox();
            this.Combo16 = new System.Windows.Forms.ComboBox();
            this.PropertyPanel15 = new System.Windows.Forms.Panel();
            this.Desc15 = new System.Windows.Forms.Label();
            this.Name15 = new System.Windows.Forms.Label();
            this.MTB15 = new System.Windows.Forms.MaskedTextBox();
            this.Combo15 = new System.Windows.Forms.ComboBox();
            this.PropertyPanel14 = new System.Windows.Forms.Panel();
            this.Desc14 = new System.Windows.Forms.Label();
            this.Name14 = new System.Windows.Forms.Label();
            this.MTB14 = new System.Windows.Forms.MaskedTextBox();
            this.Combo14 = new System.Windows.Forms.ComboBox();
            this.PropertyPanel13 = new System.Windows.Forms.Panel();
            this.Desc13 = new System.Windows.Forms.Label();
            this.Name13 = new System.Windows.Forms.Label();
            this.MTB13 = new System.Windows.Forms.MaskedTextBox();
            this.Combo13 = new System.Windows.Forms.ComboBox();
            this.PropertyPanel12 = new System.Windows.Forms.Panel();
            this.Desc12 = new System.Windows.Forms.Label();
            this.Name12 = new System.Windows.Forms.Label();
            this.MTB12 = new System.Windows.Forms.MaskedTextBox();
            this.Combo12 = new System.Windows.Forms.ComboBox();
            this.PropertyPanel11 = new System.Windows.Forms.Panel();
            this.Desc11 = new System.Windows.Forms.Label();
            this.Name11 = new System.Windows.Forms.Label();
            this.MTB11 = new System.Windows.Forms.MaskedTextBox();
            this.Combo11 = new System.Windows.Forms.ComboBox();
            this.PropertyPanel10 = new System.Windows.Forms.Panel();
            this.Desc10 = new System.Windows.Forms.Label();
            this.Name10 = new System.Windows.Forms.Label();
            this.MTB10 = new System.Windows.Forms.MaskedTextBox();
            this.Combo10 = new System.Windows.Forms.ComboBox();
            this.PropertyPanel09 = new System.Windows.Forms.Panel();
            this.Desc09 = new System.Windows.Forms.Label();
            this.Name09 = new System.Windows.Forms.Label();
            this.MTB09 = new System.Windows.Forms.MaskedTextBox();
            this.Combo09 = new System.Windows.Forms.ComboBox();
            this.PropertyPanel08 = new System.Windows.Forms.Panel();
            this.Desc08 = new System.Windows.Forms.Label();
            this.Name08 = new System.Windows.Forms.Label();
            this.MTB08 = new System.Windows.Forms.MaskedTextBox();
            this.Combo08 = new System.Windows.Forms.ComboBox();
            this.PropertyPanel07 = new System.Windows.Forms.Panel();
            this.Desc07 = new System.Windows.Forms.Label();
            this.Name07 = new System.Windows.Forms.Label();
            this.MTB07 = new System.Windows.Forms.MaskedTextBox();
            this.Combo07 = new System.Windows.Forms.ComboBox();
            this.PropertyPanel06 = new System.Windows.Forms.Panel();
            this.Desc06 = new System.Windows.Forms.Label();
            this.Name06 = new System.Windows.Forms.Label();
            this.MTB06 = new System.Windows.Forms.MaskedTextBox();
            this.Combo06 = new System.Windows.Forms.ComboBox();
            this.PropertyPanel05 = new System.Windows.Forms.Panel();
            this.Desc05 = new System.Windows.Forms.Label();
            this.Name05 = new System.Windows.Forms.Label();
            this.MTB05 = new System.Windows.Forms.MaskedTextBox();
            this.Combo05 = new System.Windows.Forms.ComboBox();
            this.PropertyPanel04 = new System.Windows.Forms.Panel();
            this.Desc04 = new System.Windows.Forms.Label();
            this.Name04 = new System.Windows.Forms.Label();
            this.MTB04 = new System.Windows.Forms.MaskedTextBox();
            this.Combo04 = new System.Windows.Forms.ComboBox();
            this.PropertyPanel03 = new System.Windows.Forms.Panel();
            this.Desc03 = new System.Windows.Forms.Label();
            this.Name03 = new System.Windows.Forms.Label();
            this.MTB03 = new System.Windows.Forms.MaskedTextBox();
            this.Combo03 = new System.Windows.Forms.ComboBox();
            this.PropertyPanel02 = new System.Windows.Forms.Panel();
            this.Desc02 = new System.Windows.Forms.Label();
            this.Name02 = new System.Windows.Forms.Label();
            this.MTB02 = new System.Windows.Forms.MaskedTextBox();
            this.Combo02 = new System.Windows.Forms.ComboBox();
            this.PropertyPanel01 = new System.Windows.Forms.Panel();
            this.Desc01 = new System.Windows.Forms.Label();
            this.Name01 = new System.Windows.Forms.Label();
            this.MTB01 = new System.Windows.Forms.MaskedTextBox();
            this.Combo01 = new System.Windows.Forms.ComboBox();
            this.PanelCommand.SuspendLayout();
            this.PanelProperties.SuspendLayout();
            this.PropertyPanel20.SuspendLayout();
            this.PropertyPanel19.SuspendLayout();
            this.PropertyPanel18.SuspendLayout();
            this.PropertyPanel17.SuspendLayout();
            this.PropertyPanel16.SuspendLayout();
            this.PropertyPanel15.SuspendLayout();
            this.PropertyPanel14.SuspendLayout();
            this.PropertyPanel13.SuspendLayout();
            this.PropertyPanel12.SuspendLayout();
            this.PropertyPanel11.SuspendLayout();
            this.PropertyPanel10.SuspendLayout();
            this.PropertyPanel09.SuspendLayout();
            this.PropertyPanel08.SuspendLayout();
            this.PropertyPanel07.SuspendLayout();
            this.PropertyPanel06.SuspendLayout();
            this.PropertyPanel05.SuspendLayout();
            this.PropertyPanel04.SuspendLayout();
            this.PropertyPanel03.SuspendLayout();
            this.PropertyPanel02.SuspendLayout();
            this.PropertyPanel01.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelCommand
            // 
            this.PanelCommand.BackColor = color;
            this.PanelCommand.Controls.Add(this.CommandDesc);
            this.PanelCommand.Controls.Add(this.CBInfoCommand);
            this.PanelCommand.Controls.Add(this.LabelCommand);
            this.PanelCommand.Location = new System.Drawing.Point(12, 12);
            this.PanelCommand.Name = "PanelCommand";
            this.PanelCommand.Size = new System.Drawing.Size(380, 55);
            this.PanelCommand.TabIndex = 0;
            // 
            // CommandDesc
            // 
            this.CommandDesc.AutoSize = true;
            this.CommandDesc.Location = new System.Drawing.Point(119, 32);
            this.CommandDesc.Name = "CommandDesc";
            this.CommandDesc.Size = new System.Drawing.Size(60, 13);
            this.CommandDesc.TabIndex = 4;
            this.CommandDesc.Text = "Description";
            // 
            // CBInfoCommand
            // 
            this.CBInfoCommand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.CBInfoCommand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CBInfoCommand.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBInfoCommand.FormattingEnabled = true;
            this.CBInfoCommand.Items.AddRange(new object[] {
            "AddCrewMember",
            "AddInfoSystemEndScript",
            "AddLogText",
            "AddQuestActor",
            "Attack",
            "Back",
            "ClearGameEvent",
            "CloseQuest",
            "CreateItem",
            "Description",
            "DestroyItem",
            "End",
            "EndGame - unused",
            "FullStop - unused",
            "Give",
            "GiveXP",
            "InfoWait",
            "KillNPC",
            "NarratorEnd - unused",
            "NarratorSay - unused",
            "NarratorStart - unused",
            "NuffSaid - unused",
            "PickPocket - unused",
            "PlayJingle",
            "RemoveCrewMember",
            "RemoveNPC - unused",
            "RemoveQuestActor",
            "RunAIScript",
            "RunInfo - unused",
            "RunQuest",
            "RunScript",
            "Say",
            "SayConfirm",
            "SayHoldingPosition - unused",
            "SayKeepItUp - unused",
            "SaySVM",
            "SetDialogCamera - unused",
            "SetGameEvent",
            "SetGuardStatus - unused",
            "SetPartyEnabled",
            "SetRoutine",
            "SetSectorStatus",
            "SetTeachEnabled",
            "SetTradeEnabled",
            "ShowPicture - unused",
            "ShowSubtitle - unused",
            "Sleep",
            "StartEffect",
            "StartFixCamera",
            "StartTutorial - unused",
            "StopFixCamera",
            "SucceedQuest",
            "SwitchCase",
            "SwitchDefault",
            "SwitchEnd",
            "Teach - unused",
            "TeleportNPC - unused",
            "Use - unused",
            "UseCustom - unused",
            "Wear - unused"});
            this.CBInfoCommand.Location = new System.Drawing.Point(122, 6);
            this.CBInfoCommand.Name = "CBInfoCommand";
            this.CBInfoCommand.Size = new System.Drawing.Size(220, 23);
            this.CBInfoCommand.TabIndex = 0;
            this.CBInfoCommand.SelectedIndexChanged += new System.EventHandler(this.SelectCommand);
            // 
            // LabelCommand
            // 
            this.LabelCommand.AutoSize = true;
            this.LabelCommand.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCommand.Location = new System.Drawing.Point(4, 9);
            this.LabelCommand.Name = "LabelCommand";
            this.LabelCommand.Size = new System.Drawing.Size(72, 15);
            this.LabelCommand.TabIndex = 0;
            this.LabelCommand.Text = "Command";
            // 
            // LabelProperties
            // 
            this.LabelProperties.AutoSize = true;
            this.LabelProperties.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelProperties.Location = new System.Drawing.Point(9, 82);
            this.LabelProperties.Name = "LabelProperties";
            this.LabelProperties.Size = new System.Drawing.Size(73, 15);
            this.LabelProperties.TabIndex = 2;
            this.LabelProperties.Text = "Properties";
            // 
            // BNSave
            // 
            this.BNSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BNSave.Location = new System.Drawing.Point(300, 680);
            this.BNSave.Name = "BNSave";
            this.BNSave.Size = new System.Drawing.Size(75, 32);
            this.BNSave.TabIndex = 21;
            this.BNSave.Text = "Save";
            this.BNSave.UseVisualStyleBackColor = true;
            this.BNSave.Click += new System.EventHandler(this.BNSave_Click);
            // 
            // BNCancel
            // 
            this.BNCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BNCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BNCancel.Location = new System.Drawing.Point(150, 680);
            this.BNCancel.Name = "BNCancel";
            this.BNCancel.Size = new System.Drawing.Size(75, 32);
            this.BNCancel.TabIndex = 22;
            this.BNCancel.Text = "Cancel";
            this.BNCancel.UseVisualStyleBackColor = true;
            this.BNCancel.Click += new System.EventHandler(this.BNCancel_Click);
            // 
            // PanelProperties
            // 
            this.PanelProperties.AutoScroll = true;
            this.PanelProperties.BackColor = color;
            this.PanelProperties.Controls.Add(this.PropertyPanel20);
            this.PanelProperties.Controls.Add(this.PropertyPanel19);
            this.PanelProperties.Controls.Add(this.PropertyPanel18);
            this.PanelProperties.Controls.Add(this.PropertyPanel17);
            this.PanelProperties.Controls.Add(this.PropertyPanel16);
            this.PanelProperties.Controls.Add(this.PropertyPanel15);
            this.PanelProperties.Controls.Add(this.PropertyPanel14);
            this.PanelProperties.Controls.Add(this.PropertyPanel13);
            this.PanelProperties.Controls.Add(this.PropertyPanel12);
            this.PanelProperties.Controls.Add(this.PropertyPanel11);
            this.PanelProperties.Controls.Add(this.PropertyPanel10);
            this.PanelProperties.Controls.Add(this.PropertyPanel09);
            this.PanelProperties.Controls.Add(this.PropertyPanel08);
            this.PanelProperties.Controls.Add(this.PropertyPanel07);
            this.PanelProperties.Controls.Add(this.PropertyPanel06);
            this.PanelProperties.Controls.Add(this.PropertyPanel05);
            this.PanelProperties.Controls.Add(this.PropertyPanel04);
            this.PanelProperties.Controls.Add(this.PropertyPanel03);
            this.PanelProperties.Controls.Add(this.PropertyPanel02);
            this.PanelProperties.Controls.Add(this.PropertyPanel01);
            this.PanelProperties.Location = new System.Drawing.Point(12, 100);
            this.PanelProperties.Name = "PanelProperties";
            this.PanelProperties.Size = new System.Drawing.Size(380, 550);
            this.PanelProperties.TabIndex = 7;
            // 
            // PropertyPanel20
            // 
            // All panels from 02 - 20 will be identical except that identifier numbers need to be changed! 
            this.PropertyPanel20.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PropertyPanel20.Controls.Add(this.Desc20);
            this.PropertyPanel20.Controls.Add(this.Name20);
            this.PropertyPanel20.Controls.Add(this.MTB20);
            this.PropertyPanel20.Controls.Add(this.Combo20);
            this.PropertyPanel20.Location = new System.Drawing.Point(3, 1087);
            this.PropertyPanel20.Name = "PropertyPanel20";
            this.PropertyPanel20.Size = new System.Drawing.Size(360, 51);
            this.PropertyPanel20.TabIndex = 15;
            // 
            // Desc20
            // 
            this.Desc20.AutoSize = true;
            this.Desc20.Location = new System.Drawing.Point(116, 29);
            this.Desc20.Name = "Desc20";
            this.Desc20.Size = new System.Drawing.Size(60, 13);
            this.Desc20.TabIndex = 2;
            this.Desc20.Text = "Description";
            // 
            // Name20
            // 
            this.Name20.AutoSize = true;
            this.Name20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name20.Location = new System.Drawing.Point(3, 9);
            this.Name20.Name = "Name20";
            this.Name20.Size = new System.Drawing.Size(46, 15);
            this.Name20.TabIndex = 0;
            this.Name20.Text = "Default";
            // 
            // MTB20
            // 
            this.MTB20.Location = new System.Drawing.Point(119, 6);
            this.MTB20.Name = "MTB20";
            this.MTB20.Size = new System.Drawing.Size(220, 20);
            this.MTB20.TabIndex = 20;
            // 
            // Combo20
            // 
            this.Combo20.FormattingEnabled = true;
            this.Combo20.Location = new System.Drawing.Point(119, 5);
            this.Combo20.Name = "Combo20";
            this.Combo20.Size = new System.Drawing.Size(220, 21);
            this.Combo20.TabIndex = 20;
            // 
            // PropertyPanel19
            // 
            this.PropertyPanel19.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PropertyPanel19.Controls.Add(this.Desc19);
            this.PropertyPanel19.Controls.Add(this.Name19);
            this.PropertyPanel19.Controls.Add(this.MTB19);
            this.PropertyPanel19.Controls.Add(this.Combo19);
            this.PropertyPanel19.Location = new System.Drawing.Point(3, 1030);
            this.PropertyPanel19.Name = "PropertyPanel19";
            this.PropertyPanel19.Size = new System.Drawing.Size(360, 51);
            this.PropertyPanel19.TabIndex = 15;
            // 
            // Desc19
            // 
            this.Desc19.AutoSize = true;
            this.Desc19.Location = new System.Drawing.Point(116, 29);
            this.Desc19.Name = "Desc19";
            this.Desc19.Size = new System.Drawing.Size(60, 13);
            this.Desc19.TabIndex = 2;
            this.Desc19.Text = "Description";
            // 
            // Name19
            // 
            this.Name19.AutoSize = true;
            this.Name19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name19.Location = new System.Drawing.Point(3, 9);
            this.Name19.Name = "Name19";
            this.Name19.Size = new System.Drawing.Size(46, 15);
            this.Name19.TabIndex = 0;
            this.Name19.Text = "Default";
            // 
            // MTB19
            // 
            this.MTB19.Location = new System.Drawing.Point(119, 6);
            this.MTB19.Name = "MTB19";
            this.MTB19.Size = new System.Drawing.Size(220, 20);
            this.MTB19.TabIndex = 19;
            // 
            // Combo19
            // 
            this.Combo19.FormattingEnabled = true;
            this.Combo19.Location = new System.Drawing.Point(119, 5);
            this.Combo19.Name = "Combo19";
            this.Combo19.Size = new System.Drawing.Size(220, 21);
            this.Combo19.TabIndex = 19;
            // 
            // PropertyPanel18
            // 
            this.PropertyPanel18.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PropertyPanel18.Controls.Add(this.Desc18);
            this.PropertyPanel18.Controls.Add(this.Name18);
            this.PropertyPanel18.Controls.Add(this.MTB18);
            this.PropertyPanel18.Controls.Add(this.Combo18);
            this.PropertyPanel18.Location = new System.Drawing.Point(3, 973);
            this.PropertyPanel18.Name = "PropertyPanel18";
            this.PropertyPanel18.Size = new System.Drawing.Size(360, 51);
            this.PropertyPanel18.TabIndex = 15;
            // 
            // Desc18
            // 
            this.Desc18.AutoSize = true;
            this.Desc18.Location = new System.Drawing.Point(116, 29);
            this.Desc18.Name = "Desc18";
            this.Desc18.Size = new System.Drawing.Size(60, 13);
            this.Desc18.TabIndex = 2;
            this.Desc18.Text = "Description";
            // 
            // Name18
            // 
            this.Name18.AutoSize = true;
            this.Name18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name18.Location = new System.Drawing.Point(3, 9);
            this.Name18.Name = "Name18";
            this.Name18.Size = new System.Drawing.Size(46, 15);
            this.Name18.TabIndex = 0;
            this.Name18.Text = "Default";
            // 
            // MTB18
            // 
            this.MTB18.Location = new System.Drawing.Point(119, 6);
            this.MTB18.Name = "MTB18";
            this.MTB18.Size = new System.Drawing.Size(220, 20);
            this.MTB18.TabIndex = 18;
            // 
            // Combo18
            // 
            this.Combo18.FormattingEnabled = true;
            this.Combo18.Location = new System.Drawing.Point(119, 5);
            this.Combo18.Name = "Combo18";
            this.Combo18.Size = new System.Drawing.Size(220, 21);
            this.Combo18.TabIndex = 18;
            // 
            // PropertyPanel17
            // 
            this.PropertyPanel17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PropertyPanel17.Controls.Add(this.Desc17);
            this.PropertyPanel17.Controls.Add(this.Name17);
            this.PropertyPanel17.Controls.Add(this.MTB17);
            this.PropertyPanel17.Controls.Add(this.Combo17);
            this.PropertyPanel17.Location = new System.Drawing.Point(3, 916);
            this.PropertyPanel17.Name = "PropertyPanel17";
            this.PropertyPanel17.Size = new System.Drawing.Size(360, 51);
            this.PropertyPanel17.TabIndex = 15;
            // 
            // Desc17
            // 
            this.Desc17.AutoSize = true;
            this.Desc17.Location = new System.Drawing.Point(116, 29);
            this.Desc17.Name = "Desc17";
            this.Desc17.Size = new System.Drawing.Size(60, 13);
            this.Desc17.TabIndex = 2;
            this.Desc17.Text = "Description";
            // 
            // Name17
            // 
            this.Name17.AutoSize = true;
            this.Name17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name17.Location = new System.Drawing.Point(3, 9);
            this.Name17.Name = "Name17";
            this.Name17.Size = new System.Drawing.Size(46, 15);
            this.Name17.TabIndex = 0;
            this.Name17.Text = "Default";
            // 
            // MTB17
            // 
            this.MTB17.Location = new System.Drawing.Point(119, 6);
            this.MTB17.Name = "MTB17";
            this.MTB17.Size = new System.Drawing.Size(220, 20);
            this.MTB17.TabIndex = 17;
            // 
            // Combo17
            // 
            this.Combo17.FormattingEnabled = true;
            this.Combo17.Location = new System.Drawing.Point(119, 5);
            this.Combo17.Name = "Combo17";
            this.Combo17.Size = new System.Drawing.Size(220, 21);
            this.Combo17.TabIndex = 17;
            // 
            // PropertyPanel16
            // 
            this.PropertyPanel16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PropertyPanel16.Controls.Add(this.Desc16);
            this.PropertyPanel16.Controls.Add(this.Name16);
            this.PropertyPanel16.Controls.Add(this.MTB16);
            this.PropertyPanel16.Controls.Add(this.Combo16);
            this.PropertyPanel16.Location = new System.Drawing.Point(3, 859);
            this.PropertyPanel16.Name = "PropertyPanel16";
            this.PropertyPanel16.Size = new System.Drawing.Size(360, 51);
            this.PropertyPanel16.TabIndex = 15;
            // 
            // Desc16
            // 
            this.Desc16.AutoSize = true;
            this.Desc16.Location = new System.Drawing.Point(116, 29);
            this.Desc16.Name = "Desc16";
            this.Desc16.Size = new System.Drawing.Size(60, 13);
            this.Desc16.TabIndex = 2;
            this.Desc16.Text = "Description";
            // 
            // Name16
            // 
            this.Name16.AutoSize = true;
            this.Name16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name16.Location = new System.Drawing.Point(3, 9);
            this.Name16.Name = "Name16";
            this.Name16.Size = new System.Drawing.Size(46, 15);
            this.Name16.TabIndex = 0;
            this.Name16.Text = "Default";
            // 
            // MTB16
            // 
            this.MTB16.Location = new System.Drawing.Point(119, 6);
            this.MTB16.Name = "MTB16";
            this.MTB16.Size = new System.Drawing.Size(220, 20);
            this.MTB16.TabIndex = 16;
            // 
            // Combo16
            // 
            this.Combo16.FormattingEnabled = true;
            this.Combo16.Location = new System.Drawing.Point(119, 5);
            this.Combo16.Name = "Combo16";
            this.Combo16.Size = new System.Drawing.Size(220, 21);
            this.Combo16.TabIndex = 16;
            // 
            // PropertyPanel15
            // 
            this.PropertyPanel15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PropertyPanel15.Controls.Add(this.Desc15);
            this.PropertyPanel15.Controls.Add(this.Name15);
            this.PropertyPanel15.Controls.Add(this.MTB15);
            this.PropertyPanel15.Controls.Add(this.Combo15);
            this.PropertyPanel15.Location = new System.Drawing.Point(3, 802);
            this.PropertyPanel15.Name = "PropertyPanel15";
            this.PropertyPanel15.Size = new System.Drawing.Size(360, 51);
            this.PropertyPanel15.TabIndex = 15;
            // 
            // Desc15
            // 
            this.Desc15.AutoSize = true;
            this.Desc15.Location = new System.Drawing.Point(116, 29);
            this.Desc15.Name = "Desc15";
            this.Desc15.Size = new System.Drawing.Size(60, 13);
            this.Desc15.TabIndex = 2;
            this.Desc15.Text = "Description";
            // 
            // Name15
            // 
            this.Name15.AutoSize = true;
            this.Name15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name15.Location = new System.Drawing.Point(3, 9);
            this.Name15.Name = "Name15";
            this.Name15.Size = new System.Drawing.Size(46, 15);
            this.Name15.TabIndex = 0;
            this.Name15.Text = "Default";
            // 
            // MTB15
            // 
            this.MTB15.Location = new System.Drawing.Point(119, 6);
            this.MTB15.Name = "MTB15";
            this.MTB15.Size = new System.Drawing.Size(220, 20);
            this.MTB15.TabIndex = 15;
            // 
            // Combo15
            // 
            this.Combo15.FormattingEnabled = true;
            this.Combo15.Location = new System.Drawing.Point(119, 5);
            this.Combo15.Name = "Combo15";
            this.Combo15.Size = new System.Drawing.Size(220, 21);
            this.Combo15.TabIndex = 15;
            // 
            // PropertyPanel14
            // 
            this.PropertyPanel14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PropertyPanel14.Controls.Add(this.Desc14);
            this.PropertyPanel14.Controls.Add(this.Name14);
            this.PropertyPanel14.Controls.Add(this.MTB14);
            this.PropertyPanel14.Controls.Add(this.Combo14);
            this.PropertyPanel14.Location = new System.Drawing.Point(3, 745);
            this.PropertyPanel14.Name = "PropertyPanel14";
            this.PropertyPanel14.Size = new System.Drawing.Size(360, 51);
            this.PropertyPanel14.TabIndex = 15;
            // 
            // Desc14
            // 
            this.Desc14.AutoSize = true;
            this.Desc14.Location = new System.Drawing.Point(116, 29);
            this.Desc14.Name = "Desc14";
            this.Desc14.Size = new System.Drawing.Size(60, 13);
            this.Desc14.TabIndex = 2;
            this.Desc14.Text = "Description";
            // 
            // Name14
            // 
            this.Name14.AutoSize = true;
            this.Name14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name14.Location = new System.Drawing.Point(3, 9);
            this.Name14.Name = "Name14";
            this.Name14.Size = new System.Drawing.Size(46, 15);
            this.Name14.TabIndex = 0;
            this.Name14.Text = "Default";
            // 
            // MTB14
            // 
            this.MTB14.Location = new System.Drawing.Point(119, 6);
            this.MTB14.Name = "MTB14";
            this.MTB14.Size = new System.Drawing.Size(220, 20);
            this.MTB14.TabIndex = 14;
            // 
            // Combo14
            // 
            this.Combo14.FormattingEnabled = true;
            this.Combo14.Location = new System.Drawing.Point(119, 5);
            this.Combo14.Name = "Combo14";
            this.Combo14.Size = new System.Drawing.Size(220, 21);
            this.Combo14.TabIndex = 14;
            // 
            // PropertyPanel13
            // 
            this.PropertyPanel13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PropertyPanel13.Controls.Add(this.Desc13);
            this.PropertyPanel13.Controls.Add(this.Name13);
            this.PropertyPanel13.Controls.Add(this.MTB13);
            this.PropertyPanel13.Controls.Add(this.Combo13);
            this.PropertyPanel13.Location = new System.Drawing.Point(3, 688);
            this.PropertyPanel13.Name = "PropertyPanel13";
            this.PropertyPanel13.Size = new System.Drawing.Size(360, 51);
            this.PropertyPanel13.TabIndex = 15;
            // 
            // Desc13
            // 
            this.Desc13.AutoSize = true;
            this.Desc13.Location = new System.Drawing.Point(116, 29);
            this.Desc13.Name = "Desc13";
            this.Desc13.Size = new System.Drawing.Size(60, 13);
            this.Desc13.TabIndex = 2;
            this.Desc13.Text = "Description";
            // 
            // Name13
            // 
            this.Name13.AutoSize = true;
            this.Name13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name13.Location = new System.Drawing.Point(3, 9);
            this.Name13.Name = "Name13";
            this.Name13.Size = new System.Drawing.Size(46, 15);
            this.Name13.TabIndex = 0;
            this.Name13.Text = "Default";
            // 
            // MTB13
            // 
            this.MTB13.Location = new System.Drawing.Point(119, 6);
            this.MTB13.Name = "MTB13";
            this.MTB13.Size = new System.Drawing.Size(220, 20);
            this.MTB13.TabIndex = 13;
            // 
            // Combo13
            // 
            this.Combo13.FormattingEnabled = true;
            this.Combo13.Location = new System.Drawing.Point(119, 5);
            this.Combo13.Name = "Combo13";
            this.Combo13.Size = new System.Drawing.Size(220, 21);
            this.Combo13.TabIndex = 13;
            // 
            // PropertyPanel12
            // 
            this.PropertyPanel12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PropertyPanel12.Controls.Add(this.Desc12);
            this.PropertyPanel12.Controls.Add(this.Name12);
            this.PropertyPanel12.Controls.Add(this.MTB12);
            this.PropertyPanel12.Controls.Add(this.Combo12);
            this.PropertyPanel12.Location = new System.Drawing.Point(3, 631);
            this.PropertyPanel12.Name = "PropertyPanel12";
            this.PropertyPanel12.Size = new System.Drawing.Size(360, 51);
            this.PropertyPanel12.TabIndex = 14;
            // 
            // Desc12
            // 
            this.Desc12.AutoSize = true;
            this.Desc12.Location = new System.Drawing.Point(116, 29);
            this.Desc12.Name = "Desc12";
            this.Desc12.Size = new System.Drawing.Size(60, 13);
            this.Desc12.TabIndex = 2;
            this.Desc12.Text = "Description";
            // 
            // Name12
            // 
            this.Name12.AutoSize = true;
            this.Name12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name12.Location = new System.Drawing.Point(3, 9);
            this.Name12.Name = "Name12";
            this.Name12.Size = new System.Drawing.Size(46, 15);
            this.Name12.TabIndex = 0;
            this.Name12.Text = "Default";
            // 
            // MTB12
            // 
            this.MTB12.Location = new System.Drawing.Point(119, 6);
            this.MTB12.Name = "MTB12";
            this.MTB12.Size = new System.Drawing.Size(220, 20);
            this.MTB12.TabIndex = 12;
            // 
            // Combo12
            // 
            this.Combo12.FormattingEnabled = true;
            this.Combo12.Location = new System.Drawing.Point(119, 5);
            this.Combo12.Name = "Combo12";
            this.Combo12.Size = new System.Drawing.Size(220, 21);
            this.Combo12.TabIndex = 12;
            // 
            // PropertyPanel11
            // 
            this.PropertyPanel11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PropertyPanel11.Controls.Add(this.Desc11);
            this.PropertyPanel11.Controls.Add(this.Name11);
            this.PropertyPanel11.Controls.Add(this.MTB11);
            this.PropertyPanel11.Controls.Add(this.Combo11);
            this.PropertyPanel11.Location = new System.Drawing.Point(3, 574);
            this.PropertyPanel11.Name = "PropertyPanel11";
            this.PropertyPanel11.Size = new System.Drawing.Size(360, 51);
            this.PropertyPanel11.TabIndex = 13;
            // 
            // Desc11
            // 
            this.Desc11.AutoSize = true;
            this.Desc11.Location = new System.Drawing.Point(116, 29);
            this.Desc11.Name = "Desc11";
            this.Desc11.Size = new System.Drawing.Size(60, 13);
            this.Desc11.TabIndex = 2;
            this.Desc11.Text = "Description";
            // 
            // Name11
            // 
            this.Name11.AutoSize = true;
            this.Name11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name11.Location = new System.Drawing.Point(3, 9);
            this.Name11.Name = "Name11";
            this.Name11.Size = new System.Drawing.Size(46, 15);
            this.Name11.TabIndex = 0;
            this.Name11.Text = "Default";
            // 
            // MTB11
            // 
            this.MTB11.Location = new System.Drawing.Point(119, 6);
            this.MTB11.Name = "MTB11";
            this.MTB11.Size = new System.Drawing.Size(220, 20);
            this.MTB11.TabIndex = 11;
            // 
            // Combo11
            // 
            this.Combo11.FormattingEnabled = true;
            this.Combo11.Location = new System.Drawing.Point(119, 5);
            this.Combo11.Name = "Combo11";
            this.Combo11.Size = new System.Drawing.Size(220, 21);
            this.Combo11.TabIndex = 11;
            // 
            // PropertyPanel10
            // 
            this.PropertyPanel10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PropertyPanel10.Controls.Add(this.Desc10);
            this.PropertyPanel10.Controls.Add(this.Name10);
            this.PropertyPanel10.Controls.Add(this.MTB10);
            this.PropertyPanel10.Controls.Add(this.Combo10);
            this.PropertyPanel10.Location = new System.Drawing.Point(3, 517);
            this.PropertyPanel10.Name = "PropertyPanel10";
            this.PropertyPanel10.Size = new System.Drawing.Size(360, 51);
            this.PropertyPanel10.TabIndex = 12;
            // 
            // Desc10
            // 
            this.Desc10.AutoSize = true;
            this.Desc10.Location = new System.Drawing.Point(116, 29);
            this.Desc10.Name = "Desc10";
            this.Desc10.Size = new System.Drawing.Size(60, 13);
            this.Desc10.TabIndex = 2;
            this.Desc10.Text = "Description";
            // 
            // Name10
            // 
            this.Name10.AutoSize = true;
            this.Name10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name10.Location = new System.Drawing.Point(3, 9);
            this.Name10.Name = "Name10";
            this.Name10.Size = new System.Drawing.Size(46, 15);
            this.Name10.TabIndex = 0;
            this.Name10.Text = "Default";
            // 
            // MTB10
            // 
            this.MTB10.Location = new System.Drawing.Point(119, 6);
            this.MTB10.Name = "MTB10";
            this.MTB10.Size = new System.Drawing.Size(220, 20);
            this.MTB10.TabIndex = 10;
            // 
            // Combo10
            // 
            this.Combo10.FormattingEnabled = true;
            this.Combo10.Location = new System.Drawing.Point(119, 5);
            this.Combo10.Name = "Combo10";
            this.Combo10.Size = new System.Drawing.Size(220, 21);
            this.Combo10.TabIndex = 10;
            // 
            // PropertyPanel09
            // 
            this.PropertyPanel09.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PropertyPanel09.Controls.Add(this.Desc09);
            this.PropertyPanel09.Controls.Add(this.Name09);
            this.PropertyPanel09.Controls.Add(this.MTB09);
            this.PropertyPanel09.Controls.Add(this.Combo09);
            this.PropertyPanel09.Location = new System.Drawing.Point(3, 460);
            this.PropertyPanel09.Name = "PropertyPanel09";
            this.PropertyPanel09.Size = new System.Drawing.Size(360, 51);
            this.PropertyPanel09.TabIndex = 11;
            // 
            // Desc09
            // 
            this.Desc09.AutoSize = true;
            this.Desc09.Location = new System.Drawing.Point(116, 29);
            this.Desc09.Name = "Desc09";
            this.Desc09.Size = new System.Drawing.Size(60, 13);
            this.Desc09.TabIndex = 2;
            this.Desc09.Text = "Description";
            // 
            // Name09
            // 
            this.Name09.AutoSize = true;
            this.Name09.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name09.Location = new System.Drawing.Point(3, 9);
            this.Name09.Name = "Name09";
            this.Name09.Size = new System.Drawing.Size(46, 15);
            this.Name09.TabIndex = 0;
            this.Name09.Text = "Default";
            // 
            // MTB09
            // 
            this.MTB09.Location = new System.Drawing.Point(119, 6);
            this.MTB09.Name = "MTB09";
            this.MTB09.Size = new System.Drawing.Size(220, 20);
            this.MTB09.TabIndex = 9;
            // 
            // Combo09
            // 
            this.Combo09.FormattingEnabled = true;
            this.Combo09.Location = new System.Drawing.Point(119, 5);
            this.Combo09.Name = "Combo09";
            this.Combo09.Size = new System.Drawing.Size(220, 21);
            this.Combo09.TabIndex = 9;
            // 
            // PropertyPanel08
            // 
            this.PropertyPanel08.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PropertyPanel08.Controls.Add(this.Desc08);
            this.PropertyPanel08.Controls.Add(this.Name08);
            this.PropertyPanel08.Controls.Add(this.MTB08);
            this.PropertyPanel08.Controls.Add(this.Combo08);
            this.PropertyPanel08.Location = new System.Drawing.Point(3, 403);
            this.PropertyPanel08.Name = "PropertyPanel08";
            this.PropertyPanel08.Size = new System.Drawing.Size(360, 51);
            this.PropertyPanel08.TabIndex = 10;
            // 
            // Desc08
            // 
            this.Desc08.AutoSize = true;
            this.Desc08.Location = new System.Drawing.Point(116, 29);
            this.Desc08.Name = "Desc08";
            this.Desc08.Size = new System.Drawing.Size(60, 13);
            this.Desc08.TabIndex = 2;
            this.Desc08.Text = "Description";
            // 
            // Name08
            // 
            this.Name08.AutoSize = true;
            this.Name08.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name08.Location = new System.Drawing.Point(3, 9);
            this.Name08.Name = "Name08";
            this.Name08.Size = new System.Drawing.Size(46, 15);
            this.Name08.TabIndex = 0;
            this.Name08.Text = "Default";
            // 
            // MTB08
            // 
            this.MTB08.Location = new System.Drawing.Point(119, 6);
            this.MTB08.Name = "MTB08";
            this.MTB08.Size = new System.Drawing.Size(220, 20);
            this.MTB08.TabIndex = 8;
            // 
            // Combo08
            // 
            this.Combo08.FormattingEnabled = true;
            this.Combo08.Location = new System.Drawing.Point(119, 5);
            this.Combo08.Name = "Combo08";
            this.Combo08.Size = new System.Drawing.Size(220, 21);
            this.Combo08.TabIndex = 8;
            // 
            // PropertyPanel07
            // 
            this.PropertyPanel07.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PropertyPanel07.Controls.Add(this.Desc07);
            this.PropertyPanel07.Controls.Add(this.Name07);
            this.PropertyPanel07.Controls.Add(this.MTB07);
            this.PropertyPanel07.Controls.Add(this.Combo07);
            this.PropertyPanel07.Location = new System.Drawing.Point(3, 346);
            this.PropertyPanel07.Name = "PropertyPanel07";
            this.PropertyPanel07.Size = new System.Drawing.Size(360, 51);
            this.PropertyPanel07.TabIndex = 9;
            // 
            // Desc07
            // 
            this.Desc07.AutoSize = true;
            this.Desc07.Location = new System.Drawing.Point(116, 29);
            this.Desc07.Name = "Desc07";
            this.Desc07.Size = new System.Drawing.Size(60, 13);
            this.Desc07.TabIndex = 2;
            this.Desc07.Text = "Description";
            // 
            // Name07
            // 
            this.Name07.AutoSize = true;
            this.Name07.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name07.Location = new System.Drawing.Point(3, 9);
            this.Name07.Name = "Name07";
            this.Name07.Size = new System.Drawing.Size(46, 15);
            this.Name07.TabIndex = 0;
            this.Name07.Text = "Default";
            // 
            // MTB07
            // 
            this.MTB07.Location = new System.Drawing.Point(119, 6);
            this.MTB07.Name = "MTB07";
            this.MTB07.Size = new System.Drawing.Size(220, 20);
            this.MTB07.TabIndex = 7;
            // 
            // Combo07
            // 
            this.Combo07.FormattingEnabled = true;
            this.Combo07.Location = new System.Drawing.Point(119, 5);
            this.Combo07.Name = "Combo07";
            this.Combo07.Size = new System.Drawing.Size(220, 21);
            this.Combo07.TabIndex = 7;
            // 
            // PropertyPanel06
            // 
            this.PropertyPanel06.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PropertyPanel06.Controls.Add(this.Desc06);
            this.PropertyPanel06.Controls.Add(this.Name06);
            this.PropertyPanel06.Controls.Add(this.MTB06);
            this.PropertyPanel06.Controls.Add(this.Combo06);
            this.PropertyPanel06.Location = new System.Drawing.Point(3, 289);
            this.PropertyPanel06.Name = "PropertyPanel06";
            this.PropertyPanel06.Size = new System.Drawing.Size(360, 51);
            this.PropertyPanel06.TabIndex = 8;
            // 
            // Desc06
            // 
            this.Desc06.AutoSize = true;
            this.Desc06.Location = new System.Drawing.Point(116, 29);
            this.Desc06.Name = "Desc06";
            this.Desc06.Size = new System.Drawing.Size(60, 13);
            this.Desc06.TabIndex = 2;
            this.Desc06.Text = "Description";
            // 
            // Name06
            // 
            this.Name06.AutoSize = true;
            this.Name06.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name06.Location = new System.Drawing.Point(3, 9);
            this.Name06.Name = "Name06";
            this.Name06.Size = new System.Drawing.Size(46, 15);
            this.Name06.TabIndex = 0;
            this.Name06.Text = "Default";
            // 
            // MTB06
            // 
            this.MTB06.Location = new System.Drawing.Point(119, 6);
            this.MTB06.Name = "MTB06";
            this.MTB06.Size = new System.Drawing.Size(220, 20);
            this.MTB06.TabIndex = 6;
            // 
            // Combo06
            // 
            this.Combo06.FormattingEnabled = true;
            this.Combo06.Location = new System.Drawing.Point(119, 5);
            this.Combo06.Name = "Combo06";
            this.Combo06.Size = new System.Drawing.Size(220, 21);
            this.Combo06.TabIndex = 6;
            // 
            // PropertyPanel05
            // 
            this.PropertyPanel05.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PropertyPanel05.Controls.Add(this.Desc05);
            this.PropertyPanel05.Controls.Add(this.Name05);
            this.PropertyPanel05.Controls.Add(this.MTB05);
            this.PropertyPanel05.Controls.Add(this.Combo05);
            this.PropertyPanel05.Location = new System.Drawing.Point(3, 232);
            this.PropertyPanel05.Name = "PropertyPanel05";
            this.PropertyPanel05.Size = new System.Drawing.Size(360, 51);
            this.PropertyPanel05.TabIndex = 7;
            // 
            // Desc05
            // 
            this.Desc05.AutoSize = true;
            this.Desc05.Location = new System.Drawing.Point(116, 29);
            this.Desc05.Name = "Desc05";
            this.Desc05.Size = new System.Drawing.Size(60, 13);
            this.Desc05.TabIndex = 2;
            this.Desc05.Text = "Description";
            // 
            // Name05
            // 
            this.Name05.AutoSize = true;
            this.Name05.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name05.Location = new System.Drawing.Point(3, 9);
            this.Name05.Name = "Name05";
            this.Name05.Size = new System.Drawing.Size(46, 15);
            this.Name05.TabIndex = 0;
            this.Name05.Text = "Default";
            // 
            // MTB05
            // 
            this.MTB05.Location = new System.Drawing.Point(119, 6);
            this.MTB05.Name = "MTB05";
            this.MTB05.Size = new System.Drawing.Size(220, 20);
            this.MTB05.TabIndex = 5;
            // 
            // Combo05
            // 
            this.Combo05.FormattingEnabled = true;
            this.Combo05.Location = new System.Drawing.Point(119, 5);
            this.Combo05.Name = "Combo05";
            this.Combo05.Size = new System.Drawing.Size(220, 21);
            this.Combo05.TabIndex = 5;
            // 
            // PropertyPanel04
            // 
            this.PropertyPanel04.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PropertyPanel04.Controls.Add(this.Desc04);
            this.PropertyPanel04.Controls.Add(this.Name04);
            this.PropertyPanel04.Controls.Add(this.MTB04);
            this.PropertyPanel04.Controls.Add(this.Combo04);
            this.PropertyPanel04.Location = new System.Drawing.Point(3, 175);
            this.PropertyPanel04.Name = "PropertyPanel04";
            this.PropertyPanel04.Size = new System.Drawing.Size(360, 51);
            this.PropertyPanel04.TabIndex = 6;
            // 
            // Desc04
            // 
            this.Desc04.AutoSize = true;
            this.Desc04.Location = new System.Drawing.Point(116, 29);
            this.Desc04.Name = "Desc04";
            this.Desc04.Size = new System.Drawing.Size(60, 13);
            this.Desc04.TabIndex = 2;
            this.Desc04.Text = "Description";
            // 
            // Name04
            // 
            this.Name04.AutoSize = true;
            this.Name04.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name04.Location = new System.Drawing.Point(3, 9);
            this.Name04.Name = "Name04";
            this.Name04.Size = new System.Drawing.Size(46, 15);
            this.Name04.TabIndex = 0;
            this.Name04.Text = "Default";
            // 
            // MTB04
            // 
            this.MTB04.Location = new System.Drawing.Point(119, 6);
            this.MTB04.Name = "MTB04";
            this.MTB04.Size = new System.Drawing.Size(220, 20);
            this.MTB04.TabIndex = 4;
            // 
            // Combo04
            // 
            this.Combo04.FormattingEnabled = true;
            this.Combo04.Location = new System.Drawing.Point(119, 5);
            this.Combo04.Name = "Combo04";
            this.Combo04.Size = new System.Drawing.Size(220, 21);
            this.Combo04.TabIndex = 4;
            // 
            // PropertyPanel03
            // 
            this.PropertyPanel03.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PropertyPanel03.Controls.Add(this.Desc03);
            this.PropertyPanel03.Controls.Add(this.Name03);
            this.PropertyPanel03.Controls.Add(this.MTB03);
            this.PropertyPanel03.Controls.Add(this.Combo03);
            this.PropertyPanel03.Location = new System.Drawing.Point(3, 118);
            this.PropertyPanel03.Name = "PropertyPanel03";
            this.PropertyPanel03.Size = new System.Drawing.Size(360, 51);
            this.PropertyPanel03.TabIndex = 5;
            // 
            // Desc03
            // 
            this.Desc03.AutoSize = true;
            this.Desc03.Location = new System.Drawing.Point(116, 29);
            this.Desc03.Name = "Desc03";
            this.Desc03.Size = new System.Drawing.Size(60, 13);
            this.Desc03.TabIndex = 2;
            this.Desc03.Text = "Description";
            // 
            // Name03
            // 
            this.Name03.AutoSize = true;
            this.Name03.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name03.Location = new System.Drawing.Point(3, 9);
            this.Name03.Name = "Name03";
            this.Name03.Size = new System.Drawing.Size(46, 15);
            this.Name03.TabIndex = 0;
            this.Name03.Text = "Default";
            // 
            // MTB03
            // 
            this.MTB03.Location = new System.Drawing.Point(119, 6);
            this.MTB03.Name = "MTB03";
            this.MTB03.Size = new System.Drawing.Size(220, 20);
            this.MTB03.TabIndex = 3;
            // 
            // Combo03
            // 
            this.Combo03.FormattingEnabled = true;
            this.Combo03.Location = new System.Drawing.Point(119, 5);
            this.Combo03.Name = "Combo03";
            this.Combo03.Size = new System.Drawing.Size(220, 21);
            this.Combo03.TabIndex = 3;
            // 
            // PropertyPanel02
            // 
            this.PropertyPanel02.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PropertyPanel02.Controls.Add(this.Desc02);
            this.PropertyPanel02.Controls.Add(this.Name02);
            this.PropertyPanel02.Controls.Add(this.MTB02);
            this.PropertyPanel02.Controls.Add(this.Combo02);
            this.PropertyPanel02.Location = new System.Drawing.Point(3, 61);
            this.PropertyPanel02.Name = "PropertyPanel02";
            this.PropertyPanel02.Size = new System.Drawing.Size(360, 51);
            this.PropertyPanel02.TabIndex = 4;
            // 
            // Desc02
            // 
            this.Desc02.AutoSize = true;
            this.Desc02.Location = new System.Drawing.Point(116, 29);
            this.Desc02.Name = "Desc02";
            this.Desc02.Size = new System.Drawing.Size(60, 13);
            this.Desc02.TabIndex = 2;
            this.Desc02.Text = "Description";
            // 
            // Name02
            // 
            this.Name02.AutoSize = true;
            this.Name02.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name02.Location = new System.Drawing.Point(3, 9);
            this.Name02.Name = "Name02";
            this.Name02.Size = new System.Drawing.Size(46, 15);
            this.Name02.TabIndex = 0;
            this.Name02.Text = "Default";
            // 
            // MTB02
            // 
            this.MTB02.Location = new System.Drawing.Point(119, 6);
            this.MTB02.Name = "MTB02";
            this.MTB02.Size = new System.Drawing.Size(220, 20);
            this.MTB02.TabIndex = 2;
            // 
            // Combo02
            // 
            this.Combo02.FormattingEnabled = true;
            this.Combo02.Location = new System.Drawing.Point(119, 5);
            this.Combo02.Name = "Combo02";
            this.Combo02.Size = new System.Drawing.Size(220, 21);
            this.Combo02.TabIndex = 2;
            // 
            // PropertyPanel01
            // 
            this.PropertyPanel01.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PropertyPanel01.Controls.Add(this.Desc01);
            this.PropertyPanel01.Controls.Add(this.Name01);
            this.PropertyPanel01.Controls.Add(this.MTB01);
            this.PropertyPanel01.Controls.Add(this.Combo01);
            this.PropertyPanel01.Location = new System.Drawing.Point(3, 4);
            this.PropertyPanel01.Name = "PropertyPanel01";
            this.PropertyPanel01.Size = new System.Drawing.Size(360, 51);
            this.PropertyPanel01.TabIndex = 0;
            // 
            // Desc01
            // 
            this.Desc01.AutoSize = true;
            this.Desc01.Location = new System.Drawing.Point(116, 29);
            this.Desc01.Name = "Desc01";
            this.Desc01.Size = new System.Drawing.Size(60, 13);
            this.Desc01.TabIndex = 2;
            this.Desc01.Text = "Description";
            // 
            // Name01
            // 
            this.Name01.AutoSize = true;
            this.Name01.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name01.Location = new System.Drawing.Point(3, 9);
            this.Name01.Name = "Name01";
            this.Name01.Size = new System.Drawing.Size(46, 15);
            this.Name01.TabIndex = 0;
            this.Name01.Text = "Default";
            // 
            // MTB01
            // 
            this.MTB01.Location = new System.Drawing.Point(119, 6);
            this.MTB01.Name = "MTB01";
            this.MTB01.Size = new System.Drawing.Size(220, 20);
            this.MTB01.TabIndex = 1;
            // 
            // Combo01
            // 
            this.Combo01.FormattingEnabled = true;
            this.Combo01.Location = new System.Drawing.Point(119, 5);
            this.Combo01.Name = "Combo01";
            this.Combo01.Size = new System.Drawing.Size(220, 21);
            this.Combo01.TabIndex = 1;
            // 
            // InfoCommandForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(435, 761);
            this.Controls.Add(this.PanelProperties);
            this.Controls.Add(this.BNCancel);
            this.Controls.Add(this.BNSave);
            this.Controls.Add(this.LabelProperties);
            this.Controls.Add(this.PanelCommand);
            this.KeyPreview = true;
            this.Name = "InfoCommandForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "InfoCommand";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InfoCommand_OnKeyDown);
            this.PanelCommand.ResumeLayout(false);
            this.PanelCommand.PerformLayout();
            this.PanelProperties.ResumeLayout(false);
            this.PropertyPanel20.ResumeLayout(false);
            this.PropertyPanel20.PerformLayout();
            this.PropertyPanel19.ResumeLayout(false);
            this.PropertyPanel19.PerformLayout();
            this.PropertyPanel18.ResumeLayout(false);
            this.PropertyPanel18.PerformLayout();
            this.PropertyPanel17.ResumeLayout(false);
            this.PropertyPanel17.PerformLayout();
            this.PropertyPanel16.ResumeLayout(false);
            this.PropertyPanel16.PerformLayout();
            this.PropertyPanel15.ResumeLayout(false);
            this.PropertyPanel15.PerformLayout();
            this.PropertyPanel14.ResumeLayout(false);
            this.PropertyPanel14.PerformLayout();
            this.PropertyPanel13.ResumeLayout(false);
            this.PropertyPanel13.PerformLayout();
            this.PropertyPanel12.ResumeLayout(false);
            this.PropertyPanel12.PerformLayout();
            this.PropertyPanel11.ResumeLayout(false);
            this.PropertyPanel11.PerformLayout();
            this.PropertyPanel10.ResumeLayout(false);
            this.PropertyPanel10.PerformLayout();
            this.PropertyPanel09.ResumeLayout(false);
            this.PropertyPanel09.PerformLayout();
            this.PropertyPanel08.ResumeLayout(false);
            this.PropertyPanel08.PerformLayout();
            this.PropertyPanel07.ResumeLayout(false);
            this.PropertyPanel07.PerformLayout();
            this.PropertyPanel06.ResumeLayout(false);
            this.PropertyPanel06.PerformLayout();
            this.PropertyPanel05.ResumeLayout(false);
            this.PropertyPanel05.PerformLayout();
            this.PropertyPanel04.ResumeLayout(false);
            this.PropertyPanel04.PerformLayout();
            this.PropertyPanel03.ResumeLayout(false);
            this.PropertyPanel03.PerformLayout();
            this.PropertyPanel02.ResumeLayout(false);
            this.PropertyPanel02.PerformLayout();
            this.PropertyPanel01.ResumeLayout(false);
            this.PropertyPanel01.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
