/*
 * Edits one info condition record in a dialog: the user picks a condition type from the condition
 * box, the form shows only the input rows that type uses, and Save writes those rows back into the
 * record. SelectCondition runs whenever the box's selection changes. It calls ResetToDefault to
 * hide and clear every row, then sets up and shows the rows for the chosen type, and ScalePanels
 * sizes the form to the number of rows. LoadGUIFromCommandData fills the rows from the record by
 * first setting the selected index, which triggers SelectCondition, and only then writing values.
 * BNSave_Click reverses that mapping, adding enum prefixes that the loader strips again by length,
 * and the edit mode decides whether inputs are writable, whether Save writes anything and whether
 * stray keys raise a read-only notice.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Permissions;

namespace ElexEdit
{
    /// <summary>
    /// A Form whose first two fields hold the record being edited and the mode it was opened in;
    /// every other field is a control built by InitializeComponent.
    /// </summary>
    public class InfoConditionForm : Form
    {
        /// <summary>
        /// Record read by LoadGUIFromCommandData and written field by field by BNSave_Click. Which
        /// of Entity1, Entity2 and ID1 to ID4 a row maps to depends on the condition type, and
        /// fields a type does not use are left as they were.
        /// </summary>
        InfoConditionRef InfoConditionData;
        /// <summary>
        /// Shares its name with its enum type; C# resolves a member access such as
        /// InfoConditionEditMode.Show either way, so each comparison reads this field against an
        /// enum member. Edit and Show load values, Show also locks the inputs, and any other value
        /// skips loading.
        /// </summary>
        InfoConditionEditMode InfoConditionEditMode;

        /// <summary>
        /// Top strip holding the condition-type box, its bold label and a description label that
        /// SelectCondition blanks for each type it handles.
        /// </summary>
        private Panel PanelCondition;
        private Label ConditionDesc;
        /// <summary>
        /// Condition-type box. Its item position minus one selects the case in SelectCondition,
        /// LoadGUIFromCommandData and BNSave_Click, so inserting or reordering items shifts all
        /// three mappings; position 0 gives case -1, which none of the switches handle.
        /// </summary>
        private ComboBox CBInfoCondition;
        private Label LabelCondition;
        private Label LabelProperties;
        /// <summary>
        /// Scrolling container for the ten property rows; ScalePanels sets its height and
        /// visibility.
        /// </summary>
        private Panel PanelProperties;
        /// <summary>
        /// Each row N, from 01 to 10, is a panel holding NameN, DescN, MTBN and ComboN. The masked
        /// box and the combo sit at almost the same spot, so a row shows one of them at a time,
        /// whichever SelectCondition makes visible.
        /// </summary>
        private Panel PropertyPanel10;
        private Label Desc10;
        private Label Name10;
        private MaskedTextBox MTB10;
        private ComboBox Combo10;
        private Panel PropertyPanel09;
        private Label Desc09;
        private Label Name09;
        private MaskedTextBox MTB09;
        private ComboBox Combo09;
        private Panel PropertyPanel08;
        private Label Desc08;
        private Label Name08;
        private MaskedTextBox MTB08;
        private ComboBox Combo08;
        private Panel PropertyPanel07;
        private Label Desc07;
        private Label Name07;
        private MaskedTextBox MTB07;
        private ComboBox Combo07;
        private Panel PropertyPanel06;
        private Label Desc06;
        private Label Name06;
        private MaskedTextBox MTB06;
        private ComboBox Combo06;
        private Panel PropertyPanel05;
        private Label Desc05;
        private Label Name05;
        private MaskedTextBox MTB05;
        private ComboBox Combo05;
        private Panel PropertyPanel04;
        private Label Desc04;
        private Label Name04;
        private MaskedTextBox MTB04;
        private ComboBox Combo04;
        private Panel PropertyPanel03;
        private Label Desc03;
        private Label Name03;
        private MaskedTextBox MTB03;
        private ComboBox Combo03;
        private Panel PropertyPanel02;
        private Label Desc02;
        private Label Name02;
        private MaskedTextBox MTB02;
        private ComboBox Combo02;
        private Panel PropertyPanel01;
        private Label Desc01;
        private Label Name01;
        private MaskedTextBox MTB01;
        private ComboBox Combo01;
        private Button BNCancel;
        private Button BNSave;
        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose finds it null and skips it.
        /// </summary>
        private System.ComponentModel.Container components;

        /// <summary>
        /// Builds the controls, then stores the record and mode. No row is configured and no value
        /// is loaded here; that takes SelectCondition, run through the condition box, and
        /// LoadGUIFromCommandData.
        /// </summary>
        public InfoConditionForm(InfoConditionRef condition, InfoConditionEditMode editMode)
        {
            InitializeComponent();

            InfoConditionData = condition;
            InfoConditionEditMode = editMode;
        }

        /// <summary>
        /// Creates every control and sets its layout. The ten row panels are stacked in
        /// PanelProperties 57 pixels apart from y = 4 (4, 61, 118 up to 517), each 51 high, and
        /// added to it from row 10 down to row 1. The starting layout, with all rows visible and
        /// the buttons at y = 677 in a 749-high client area, lasts only until ResetToDefault or
        /// ScalePanels runs. KeyPreview lets InfoCondition_OnKeyDown see keys before the focused
        /// input, and the condition box's SelectedIndexChanged is wired to SelectCondition.
        /// </summary>
        private void InitializeComponent()
        {
            this.PanelCondition = new Panel();
            this.ConditionDesc = new Label();
            this.CBInfoCondition = new ComboBox();
            this.LabelCondition = new Label();
            this.LabelProperties = new Label();
            this.PanelProperties = new Panel();
            this.PropertyPanel10 = new Panel();
            this.Desc10 = new Label();
            this.Name10 = new Label();
            this.MTB10 = new MaskedTextBox();
            this.Combo10 = new ComboBox();
            this.PropertyPanel09 = new Panel();
            this.Desc09 = new Label();
            this.Name09 = new Label();
            this.MTB09 = new MaskedTextBox();
            this.Combo09 = new ComboBox();
            this.PropertyPanel08 = new Panel();
            this.Desc08 = new Label();
            this.Name08 = new Label();
            this.MTB08 = new MaskedTextBox();
            this.Combo08 = new ComboBox();
            this.PropertyPanel07 = new Panel();
            this.Desc07 = new Label();
            this.Name07 = new Label();
            this.MTB07 = new MaskedTextBox();
            this.Combo07 = new ComboBox();
            this.PropertyPanel06 = new Panel();
            this.Desc06 = new Label();
            this.Name06 = new Label();
            this.MTB06 = new MaskedTextBox();
            this.Combo06 = new ComboBox();
            this.PropertyPanel05 = new Panel();
            this.Desc05 = new Label();
            this.Name05 = new Label();
            this.MTB05 = new MaskedTextBox();
            this.Combo05 = new ComboBox();
            this.PropertyPanel04 = new Panel();
            this.Desc04 = new Label();
            this.Name04 = new Label();
            this.MTB04 = new MaskedTextBox();
            this.Combo04 = new ComboBox();
            this.PropertyPanel03 = new Panel();
            this.Desc03 = new Label();
            this.Name03 = new Label();
            this.MTB03 = new MaskedTextBox();
            this.Combo03 = new ComboBox();
            this.PropertyPanel02 = new Panel();
            this.Desc02 = new Label();
            this.Name02 = new Label();
            this.MTB02 = new MaskedTextBox();
            this.Combo02 = new ComboBox();
            this.PropertyPanel01 = new Panel();
            this.Desc01 = new Label();
            this.Name01 = new Label();
            this.MTB01 = new MaskedTextBox();
            this.Combo01 = new ComboBox();
            this.BNCancel = new Button();
            this.BNSave = new Button();
            this.PanelCondition.SuspendLayout();
            this.PanelProperties.SuspendLayout();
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
            // PanelCondition
            // 
            this.PanelCondition.BackColor = Color.Silver;
            this.PanelCondition.Controls.Add(this.ConditionDesc);
            this.PanelCondition.Controls.Add(this.CBInfoCondition);
            this.PanelCondition.Controls.Add(this.LabelCondition);
            this.PanelCondition.Location = new Point(12, 12);
            this.PanelCondition.Name = "PanelCondition";
            this.PanelCondition.Size = new Size(380, 55);
            this.PanelCondition.TabIndex = 1;
            // 
            // ConditionDesc
            // 
            this.ConditionDesc.AutoSize = true;
            this.ConditionDesc.Location = new Point(119, 32);
            this.ConditionDesc.Name = "ConditionDesc";
            this.ConditionDesc.Size = new Size(60, 13);
            this.ConditionDesc.TabIndex = 4;
            this.ConditionDesc.Text = "Description";
            // 
            // CBInfoCondition
            // 
            this.CBInfoCondition.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.CBInfoCondition.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CBInfoCondition.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CBInfoCondition.FormattingEnabled = true;
            this.CBInfoCondition.Items.AddRange(new object[] {
            "CanTeachSkill - unused",
            "GameVariable",
            "ItemAmount",
            "LastExecutionTimestamp",
            "NPCAreaStatus",
            "NPCCrewMember",
            "NPCRoutineStatus",
            "NPCStatus",
            "OwnerInArea",
            "OwnerNearEntity",
            "PlayerKnows",
            "PlayerNotKnows",
            "QuestStatus",
            "Script",
            "SkillValue",
            "TeachEnabled"});
            this.CBInfoCondition.Location = new Point(122, 6);
            this.CBInfoCondition.Name = "CBInfoCondition";
            this.CBInfoCondition.Size = new Size(220, 23);
            this.CBInfoCondition.TabIndex = 0;
            this.CBInfoCondition.SelectedIndexChanged += new EventHandler(this.SelectCondition);
            // 
            // LabelCondition
            // 
            this.LabelCondition.AutoSize = true;
            this.LabelCondition.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LabelCondition.Location = new Point(4, 9);
            this.LabelCondition.Name = "LabelCondition";
            this.LabelCondition.Size = new Size(68, 15);
            this.LabelCondition.TabIndex = 0;
            this.LabelCondition.Text = "Condition";
            // 
            // LabelProperties
            // 
            this.LabelProperties.AutoSize = true;
            this.LabelProperties.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LabelProperties.Location = new Point(9, 85);
            this.LabelProperties.Name = "LabelProperties";
            this.LabelProperties.Size = new Size(73, 15);
            this.LabelProperties.TabIndex = 3;
            this.LabelProperties.Text = "Properties";
            // 
            // PanelProperties
            // 
            this.PanelProperties.AutoScroll = true;
            this.PanelProperties.BackColor = Color.Silver;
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
            this.PanelProperties.Location = new Point(12, 103);
            this.PanelProperties.Name = "PanelProperties";
            this.PanelProperties.Size = new Size(380, 550);
            this.PanelProperties.TabIndex = 8;
            // 
            // PropertyPanel10
            // 
            this.PropertyPanel10.BackColor = Color.WhiteSmoke;
            this.PropertyPanel10.Controls.Add(this.Desc10);
            this.PropertyPanel10.Controls.Add(this.Name10);
            this.PropertyPanel10.Controls.Add(this.MTB10);
            this.PropertyPanel10.Controls.Add(this.Combo10);
            this.PropertyPanel10.Location = new Point(3, 517);
            this.PropertyPanel10.Name = "PropertyPanel10";
            this.PropertyPanel10.Size = new Size(360, 51);
            this.PropertyPanel10.TabIndex = 12;
            // 
            // Desc10
            // 
            this.Desc10.AutoSize = true;
            this.Desc10.Location = new Point(116, 29);
            this.Desc10.Name = "Desc10";
            this.Desc10.Size = new Size(60, 13);
            this.Desc10.TabIndex = 2;
            this.Desc10.Text = "Description";
            // 
            // Name10
            // 
            this.Name10.AutoSize = true;
            this.Name10.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name10.Location = new Point(3, 9);
            this.Name10.Name = "Name10";
            this.Name10.Size = new Size(46, 15);
            this.Name10.TabIndex = 0;
            this.Name10.Text = "Default";
            // 
            // MTB10
            // 
            this.MTB10.Location = new Point(119, 6);
            this.MTB10.Name = "MTB10";
            this.MTB10.Size = new Size(220, 20);
            this.MTB10.TabIndex = 10;
            // 
            // Combo10
            // 
            this.Combo10.FormattingEnabled = true;
            this.Combo10.Location = new Point(119, 5);
            this.Combo10.Name = "Combo10";
            this.Combo10.Size = new Size(220, 21);
            this.Combo10.TabIndex = 10;
            // 
            // PropertyPanel09
            // 
            this.PropertyPanel09.BackColor = Color.WhiteSmoke;
            this.PropertyPanel09.Controls.Add(this.Desc09);
            this.PropertyPanel09.Controls.Add(this.Name09);
            this.PropertyPanel09.Controls.Add(this.MTB09);
            this.PropertyPanel09.Controls.Add(this.Combo09);
            this.PropertyPanel09.Location = new Point(3, 460);
            this.PropertyPanel09.Name = "PropertyPanel09";
            this.PropertyPanel09.Size = new Size(360, 51);
            this.PropertyPanel09.TabIndex = 11;
            // 
            // Desc09
            // 
            this.Desc09.AutoSize = true;
            this.Desc09.Location = new Point(116, 29);
            this.Desc09.Name = "Desc09";
            this.Desc09.Size = new Size(60, 13);
            this.Desc09.TabIndex = 2;
            this.Desc09.Text = "Description";
            // 
            // Name09
            // 
            this.Name09.AutoSize = true;
            this.Name09.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name09.Location = new Point(3, 9);
            this.Name09.Name = "Name09";
            this.Name09.Size = new Size(46, 15);
            this.Name09.TabIndex = 0;
            this.Name09.Text = "Default";
            // 
            // MTB09
            // 
            this.MTB09.Location = new Point(119, 6);
            this.MTB09.Name = "MTB09";
            this.MTB09.Size = new Size(220, 20);
            this.MTB09.TabIndex = 9;
            // 
            // Combo09
            // 
            this.Combo09.FormattingEnabled = true;
            this.Combo09.Location = new Point(119, 5);
            this.Combo09.Name = "Combo09";
            this.Combo09.Size = new Size(220, 21);
            this.Combo09.TabIndex = 9;
            // 
            // PropertyPanel08
            // 
            this.PropertyPanel08.BackColor = Color.WhiteSmoke;
            this.PropertyPanel08.Controls.Add(this.Desc08);
            this.PropertyPanel08.Controls.Add(this.Name08);
            this.PropertyPanel08.Controls.Add(this.MTB08);
            this.PropertyPanel08.Controls.Add(this.Combo08);
            this.PropertyPanel08.Location = new Point(3, 403);
            this.PropertyPanel08.Name = "PropertyPanel08";
            this.PropertyPanel08.Size = new Size(360, 51);
            this.PropertyPanel08.TabIndex = 10;
            // 
            // Desc08
            // 
            this.Desc08.AutoSize = true;
            this.Desc08.Location = new Point(116, 29);
            this.Desc08.Name = "Desc08";
            this.Desc08.Size = new Size(60, 13);
            this.Desc08.TabIndex = 2;
            this.Desc08.Text = "Description";
            // 
            // Name08
            // 
            this.Name08.AutoSize = true;
            this.Name08.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name08.Location = new Point(3, 9);
            this.Name08.Name = "Name08";
            this.Name08.Size = new Size(46, 15);
            this.Name08.TabIndex = 0;
            this.Name08.Text = "Default";
            // 
            // MTB08
            // 
            this.MTB08.Location = new Point(119, 6);
            this.MTB08.Name = "MTB08";
            this.MTB08.Size = new Size(220, 20);
            this.MTB08.TabIndex = 8;
            // 
            // Combo08
            // 
            this.Combo08.FormattingEnabled = true;
            this.Combo08.Location = new Point(119, 5);
            this.Combo08.Name = "Combo08";
            this.Combo08.Size = new Size(220, 21);
            this.Combo08.TabIndex = 8;
            // 
            // PropertyPanel07
            // 
            this.PropertyPanel07.BackColor = Color.WhiteSmoke;
            this.PropertyPanel07.Controls.Add(this.Desc07);
            this.PropertyPanel07.Controls.Add(this.Name07);
            this.PropertyPanel07.Controls.Add(this.MTB07);
            this.PropertyPanel07.Controls.Add(this.Combo07);
            this.PropertyPanel07.Location = new Point(3, 346);
            this.PropertyPanel07.Name = "PropertyPanel07";
            this.PropertyPanel07.Size = new Size(360, 51);
            this.PropertyPanel07.TabIndex = 9;
            // 
            // Desc07
            // 
            this.Desc07.AutoSize = true;
            this.Desc07.Location = new Point(116, 29);
            this.Desc07.Name = "Desc07";
            this.Desc07.Size = new Size(60, 13);
            this.Desc07.TabIndex = 2;
            this.Desc07.Text = "Description";
            // 
            // Name07
            // 
            this.Name07.AutoSize = true;
            this.Name07.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name07.Location = new Point(3, 9);
            this.Name07.Name = "Name07";
            this.Name07.Size = new Size(46, 15);
            this.Name07.TabIndex = 0;
            this.Name07.Text = "Default";
            // 
            // MTB07
            // 
            this.MTB07.Location = new Point(119, 6);
            this.MTB07.Name = "MTB07";
            this.MTB07.Size = new Size(220, 20);
            this.MTB07.TabIndex = 7;
            // 
            // Combo07
            // 
            this.Combo07.FormattingEnabled = true;
            this.Combo07.Location = new Point(119, 5);
            this.Combo07.Name = "Combo07";
            this.Combo07.Size = new Size(220, 21);
            this.Combo07.TabIndex = 7;
            // 
            // PropertyPanel06
            // 
            this.PropertyPanel06.BackColor = Color.WhiteSmoke;
            this.PropertyPanel06.Controls.Add(this.Desc06);
            this.PropertyPanel06.Controls.Add(this.Name06);
            this.PropertyPanel06.Controls.Add(this.MTB06);
            this.PropertyPanel06.Controls.Add(this.Combo06);
            this.PropertyPanel06.Location = new Point(3, 289);
            this.PropertyPanel06.Name = "PropertyPanel06";
            this.PropertyPanel06.Size = new Size(360, 51);
            this.PropertyPanel06.TabIndex = 8;
            // 
            // Desc06
            // 
            this.Desc06.AutoSize = true;
            this.Desc06.Location = new Point(116, 29);
            this.Desc06.Name = "Desc06";
            this.Desc06.Size = new Size(60, 13);
            this.Desc06.TabIndex = 2;
            this.Desc06.Text = "Description";
            // 
            // Name06
            // 
            this.Name06.AutoSize = true;
            this.Name06.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name06.Location = new Point(3, 9);
            this.Name06.Name = "Name06";
            this.Name06.Size = new Size(46, 15);
            this.Name06.TabIndex = 0;
            this.Name06.Text = "Default";
            // 
            // MTB06
            // 
            this.MTB06.Location = new Point(119, 6);
            this.MTB06.Name = "MTB06";
            this.MTB06.Size = new Size(220, 20);
            this.MTB06.TabIndex = 6;
            // 
            // Combo06
            // 
            this.Combo06.FormattingEnabled = true;
            this.Combo06.Location = new Point(119, 5);
            this.Combo06.Name = "Combo06";
            this.Combo06.Size = new Size(220, 21);
            this.Combo06.TabIndex = 6;
            // 
            // PropertyPanel05
            // 
            this.PropertyPanel05.BackColor = Color.WhiteSmoke;
            this.PropertyPanel05.Controls.Add(this.Desc05);
            this.PropertyPanel05.Controls.Add(this.Name05);
            this.PropertyPanel05.Controls.Add(this.MTB05);
            this.PropertyPanel05.Controls.Add(this.Combo05);
            this.PropertyPanel05.Location = new Point(3, 232);
            this.PropertyPanel05.Name = "PropertyPanel05";
            this.PropertyPanel05.Size = new Size(360, 51);
            this.PropertyPanel05.TabIndex = 7;
            // 
            // Desc05
            // 
            this.Desc05.AutoSize = true;
            this.Desc05.Location = new Point(116, 29);
            this.Desc05.Name = "Desc05";
            this.Desc05.Size = new Size(60, 13);
            this.Desc05.TabIndex = 2;
            this.Desc05.Text = "Description";
            // 
            // Name05
            // 
            this.Name05.AutoSize = true;
            this.Name05.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name05.Location = new Point(3, 9);
            this.Name05.Name = "Name05";
            this.Name05.Size = new Size(46, 15);
            this.Name05.TabIndex = 0;
            this.Name05.Text = "Default";
            // 
            // MTB05
            // 
            this.MTB05.Location = new Point(119, 6);
            this.MTB05.Name = "MTB05";
            this.MTB05.Size = new Size(220, 20);
            this.MTB05.TabIndex = 5;
            // 
            // Combo05
            // 
            this.Combo05.FormattingEnabled = true;
            this.Combo05.Location = new Point(119, 5);
            this.Combo05.Name = "Combo05";
            this.Combo05.Size = new Size(220, 21);
            this.Combo05.TabIndex = 5;
            // 
            // PropertyPanel04
            // 
            this.PropertyPanel04.BackColor = Color.WhiteSmoke;
            this.PropertyPanel04.Controls.Add(this.Desc04);
            this.PropertyPanel04.Controls.Add(this.Name04);
            this.PropertyPanel04.Controls.Add(this.MTB04);
            this.PropertyPanel04.Controls.Add(this.Combo04);
            this.PropertyPanel04.Location = new Point(3, 175);
            this.PropertyPanel04.Name = "PropertyPanel04";
            this.PropertyPanel04.Size = new Size(360, 51);
            this.PropertyPanel04.TabIndex = 6;
            // 
            // Desc04
            // 
            this.Desc04.AutoSize = true;
            this.Desc04.Location = new Point(116, 29);
            this.Desc04.Name = "Desc04";
            this.Desc04.Size = new Size(60, 13);
            this.Desc04.TabIndex = 2;
            this.Desc04.Text = "Description";
            // 
            // Name04
            // 
            this.Name04.AutoSize = true;
            this.Name04.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name04.Location = new Point(3, 9);
            this.Name04.Name = "Name04";
            this.Name04.Size = new Size(46, 15);
            this.Name04.TabIndex = 0;
            this.Name04.Text = "Default";
            // 
            // MTB04
            // 
            this.MTB04.Location = new Point(119, 6);
            this.MTB04.Name = "MTB04";
            this.MTB04.Size = new Size(220, 20);
            this.MTB04.TabIndex = 4;
            // 
            // Combo04
            // 
            this.Combo04.FormattingEnabled = true;
            this.Combo04.Location = new Point(119, 5);
            this.Combo04.Name = "Combo04";
            this.Combo04.Size = new Size(220, 21);
            this.Combo04.TabIndex = 4;
            // 
            // PropertyPanel03
            // 
            this.PropertyPanel03.BackColor = Color.WhiteSmoke;
            this.PropertyPanel03.Controls.Add(this.Desc03);
            this.PropertyPanel03.Controls.Add(this.Name03);
            this.PropertyPanel03.Controls.Add(this.MTB03);
            this.PropertyPanel03.Controls.Add(this.Combo03);
            this.PropertyPanel03.Location = new Point(3, 118);
            this.PropertyPanel03.Name = "PropertyPanel03";
            this.PropertyPanel03.Size = new Size(360, 51);
            this.PropertyPanel03.TabIndex = 5;
            // 
            // Desc03
            // 
            this.Desc03.AutoSize = true;
            this.Desc03.Location = new Point(116, 29);
            this.Desc03.Name = "Desc03";
            this.Desc03.Size = new Size(60, 13);
            this.Desc03.TabIndex = 2;
            this.Desc03.Text = "Description";
            // 
            // Name03
            // 
            this.Name03.AutoSize = true;
            this.Name03.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name03.Location = new Point(3, 9);
            this.Name03.Name = "Name03";
            this.Name03.Size = new Size(46, 15);
            this.Name03.TabIndex = 0;
            this.Name03.Text = "Default";
            // 
            // MTB03
            // 
            this.MTB03.Location = new Point(119, 6);
            this.MTB03.Name = "MTB03";
            this.MTB03.Size = new Size(220, 20);
            this.MTB03.TabIndex = 3;
            // 
            // Combo03
            // 
            this.Combo03.FormattingEnabled = true;
            this.Combo03.Location = new Point(119, 5);
            this.Combo03.Name = "Combo03";
            this.Combo03.Size = new Size(220, 21);
            this.Combo03.TabIndex = 3;
            // 
            // PropertyPanel02
            // 
            this.PropertyPanel02.BackColor = Color.WhiteSmoke;
            this.PropertyPanel02.Controls.Add(this.Desc02);
            this.PropertyPanel02.Controls.Add(this.Name02);
            this.PropertyPanel02.Controls.Add(this.MTB02);
            this.PropertyPanel02.Controls.Add(this.Combo02);
            this.PropertyPanel02.Location = new Point(3, 61);
            this.PropertyPanel02.Name = "PropertyPanel02";
            this.PropertyPanel02.Size = new Size(360, 51);
            this.PropertyPanel02.TabIndex = 4;
            // 
            // Desc02
            // 
            this.Desc02.AutoSize = true;
            this.Desc02.Location = new Point(116, 29);
            this.Desc02.Name = "Desc02";
            this.Desc02.Size = new Size(60, 13);
            this.Desc02.TabIndex = 2;
            this.Desc02.Text = "Description";
            // 
            // Name02
            // 
            this.Name02.AutoSize = true;
            this.Name02.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name02.Location = new Point(3, 9);
            this.Name02.Name = "Name02";
            this.Name02.Size = new Size(46, 15);
            this.Name02.TabIndex = 0;
            this.Name02.Text = "Default";
            // 
            // MTB02
            // 
            this.MTB02.Location = new Point(119, 6);
            this.MTB02.Name = "MTB02";
            this.MTB02.Size = new Size(220, 20);
            this.MTB02.TabIndex = 2;
            // 
            // Combo02
            // 
            this.Combo02.FormattingEnabled = true;
            this.Combo02.Location = new Point(119, 5);
            this.Combo02.Name = "Combo02";
            this.Combo02.Size = new Size(220, 21);
            this.Combo02.TabIndex = 2;
            // 
            // PropertyPanel01
            // 
            this.PropertyPanel01.BackColor = Color.WhiteSmoke;
            this.PropertyPanel01.Controls.Add(this.Desc01);
            this.PropertyPanel01.Controls.Add(this.Name01);
            this.PropertyPanel01.Controls.Add(this.MTB01);
            this.PropertyPanel01.Controls.Add(this.Combo01);
            this.PropertyPanel01.Location = new Point(3, 4);
            this.PropertyPanel01.Name = "PropertyPanel01";
            this.PropertyPanel01.Size = new Size(360, 51);
            this.PropertyPanel01.TabIndex = 0;
            // 
            // Desc01
            // 
            this.Desc01.AutoSize = true;
            this.Desc01.Location = new Point(116, 29);
            this.Desc01.Name = "Desc01";
            this.Desc01.Size = new Size(60, 13);
            this.Desc01.TabIndex = 2;
            this.Desc01.Text = "Description";
            // 
            // Name01
            // 
            this.Name01.AutoSize = true;
            this.Name01.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name01.Location = new Point(3, 9);
            this.Name01.Name = "Name01";
            this.Name01.Size = new Size(46, 15);
            this.Name01.TabIndex = 0;
            this.Name01.Text = "Default";
            // 
            // MTB01
            // 
            this.MTB01.Location = new Point(119, 6);
            this.MTB01.Name = "MTB01";
            this.MTB01.Size = new Size(220, 20);
            this.MTB01.TabIndex = 1;
            // 
            // Combo01
            // 
            this.Combo01.FormattingEnabled = true;
            this.Combo01.Location = new Point(119, 5);
            this.Combo01.Name = "Combo01";
            this.Combo01.Size = new Size(220, 21);
            this.Combo01.TabIndex = 1;
            // 
            // BNCancel
            // 
            this.BNCancel.DialogResult = DialogResult.Cancel;
            this.BNCancel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BNCancel.Location = new Point(165, 677);
            this.BNCancel.Name = "BNCancel";
            this.BNCancel.Size = new Size(75, 32);
            this.BNCancel.TabIndex = 12;
            this.BNCancel.Text = "Cancel";
            this.BNCancel.UseVisualStyleBackColor = true;
            this.BNCancel.Click += new EventHandler(this.BNCancel_Click);
            // 
            // BNSave
            // 
            this.BNSave.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BNSave.Location = new Point(300, 677);
            this.BNSave.Name = "BNSave";
            this.BNSave.Size = new Size(75, 32);
            this.BNSave.TabIndex = 11;
            this.BNSave.Text = "Save";
            this.BNSave.UseVisualStyleBackColor = true;
            this.BNSave.Click += new EventHandler(this.BNSave_Click);
            // 
            // InfoConditionForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(428, 749);
            this.Controls.Add(this.BNSave);
            this.Controls.Add(this.BNCancel);
            this.Controls.Add(this.PanelProperties);
            this.Controls.Add(this.LabelProperties);
            this.Controls.Add(this.PanelCondition);
            this.KeyPreview = true;
            this.Name = "InfoConditionForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "InfoConditionForm";
            this.KeyDown += new KeyEventHandler(this.InfoCondition_OnKeyDown);
            this.PanelCondition.ResumeLayout(false);
            this.PanelCondition.PerformLayout();
            this.PanelProperties.ResumeLayout(false);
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

        /// <summary>
        /// Returns the property area to its empty state before a condition type is laid out: every
        /// row and both inputs of each row hidden, all text cleared, the form shrunk to 300 pixels
        /// and the buttons moved up. It does not reset masks, item lists, ReadOnly, tints or the
        /// Visible state of PanelProperties and LabelProperties, so each SelectCondition case sets
        /// whichever of these it uses.
        /// </summary>
        public void ResetToDefault()
        {
            // Rows are hidden first; ScalePanels then shows only rows 1 to N for the chosen type.
            PropertyPanel01.Visible = false;
            PropertyPanel02.Visible = false;
            PropertyPanel03.Visible = false;
            PropertyPanel04.Visible = false;
            PropertyPanel05.Visible = false;
            PropertyPanel06.Visible = false;
            PropertyPanel07.Visible = false;
            PropertyPanel08.Visible = false;
            PropertyPanel09.Visible = false;
            PropertyPanel10.Visible = false;

            // The inputs are hidden as well, because a row that ScalePanels shows would otherwise
            // display its masked box and combo on top of each other; SelectCondition makes visible
            // only the one the row needs.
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

            // Removes the template-picker handler before a case can add it again. In
            // SelectCondition only the ItemAmount case subscribes it, on MTB02, and without this
            // removal each reselection of that type would add one more subscription and open the
            // picker once more per click. Removing a handler that is not attached has no effect,
            // so the calls for the other boxes change nothing.
            MTB01.Click -= new EventHandler(Template_OnClick);
            MTB02.Click -= new EventHandler(Template_OnClick);
            MTB03.Click -= new EventHandler(Template_OnClick);
            MTB04.Click -= new EventHandler(Template_OnClick);
            MTB05.Click -= new EventHandler(Template_OnClick);

            // Clears values left from the previous type, so a value typed for one condition type
            // does not appear under another type's row.
            Combo01.Text = "";
            Combo02.Text = "";
            Combo03.Text = "";
            Combo04.Text = "";
            Combo05.Text = "";
            Combo06.Text = "";
            Combo07.Text = "";
            Combo08.Text = "";
            Combo09.Text = "";
            Combo10.Text = "";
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

            // Set default form and panel heights
            this.Height = 300;
            // These are the sizes for an empty property area; ScalePanels replaces them with 55
            // pixels per row plus 250 for the form and plus 20 for the panel.
            PanelProperties.Height = 20;

            // Set button locations
            Point save = new Point(300, 150);
            // y = 150 equals ScalePanels' button position for zero rows, 0 * 55 + 150.
            Point cancel = new Point(150, 150);
            BNCancel.Location = cancel;
            BNSave.Location = save;
            // Save is enabled again on each type change.
            BNSave.Enabled = true;
        }

        // Releases used resources
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on a disposing call, not from a finalizer;
            // base.Dispose then releases the form and its child controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes the form for value rows and shows rows 1 to value. Form and panel heights stop
        /// growing at 8 rows, and PanelProperties scrolls (AutoScroll) for anything below. Example:
        /// ScalePanels(3) sets the form to 3 * 55 + 250 = 415, the panel to 3 * 55 + 20 = 185,
        /// shows rows 1 to 3 and moves both buttons to y = 165 + 150 = 315.
        /// </summary>
        void ScalePanels(int value)
        {
            int numberofpanels = value;

            // Limit the height to 8 panels
            if (numberofpanels > 8)
            {
                // With value 10 the count becomes 8: form 690, panel 460, buttons at 440 + 150 =
                // 590, while rows 9 and 10 are still made visible and are reached by scrolling.
                numberofpanels = 8;
            }
            // Height of the capped rows, used below to place the buttons under the panel.
            int Bheight = numberofpanels * 55;

            // Set form dimensions dynamically
            this.Height = numberofpanels * 55 + 250;
            PanelProperties.Height = numberofpanels * 55 + 20;

            // Keep records together
            switch (value)
            {
                // Zero rows hides the property area and its label. ResetToDefault does not show
                // them again, so after this only a nonzero call brings them back, through the
                // default branch.
                case 0:
                    PanelProperties.Visible = false;
                    LabelProperties.Visible = false;
                    break;
                // Each case shows its row and jumps to the next lower case, so value N shows rows
                // N down to 1 and then runs default; C# needs the explicit goto because a
                // non-empty case may not fall through.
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
                // Reached from case 1, and directly for values above 10 or below 0, which show the
                // area without revealing any row.
                default:
                    PanelProperties.Visible = true;
                    LabelProperties.Visible = true;
                    break;
            }

            // Set button locations
            Point save = new Point(300, Bheight + 150);
            // Buttons sit at Bheight + 150, the same offset below the rows as ResetToDefault uses
            // for an empty area, with Cancel at x = 150 and Save at x = 300.
            Point cancel = new Point(150, Bheight + 150);
            BNCancel.Location = cancel;
            BNSave.Location = save;
        }

        /// <summary>
        /// This method is only called when LoadCommand is used
        /// </summary>
        public void LoadGUIFromCommandData()
        {
            // Load a condition
            if (((InfoConditionEditMode == InfoConditionEditMode.Edit) || (InfoConditionEditMode == InfoConditionEditMode.Show)))
            {
                // Only Edit and Show load values from the record; in any other mode the rows keep
                // what SelectCondition set. The savestring locals hold stored enum values with
                // their type prefix removed, so they match the combo items. The Enabled and
                // ReadOnly settings at the end run in every mode.
                string savestring1 = null;
                string savestring2 = null;
                string savestring3 = null;
                string savestring4 = null;
                string savestring5 = null;
                string savestring6 = null;
                string savestring7 = null;

            	// Module1.SelectConditionIndex turns the stored condition name into a position in
            	// the condition box; the result is used for the selection and, minus one, for the
            	// switch below.
            	int selitem = Module1.SelectConditionIndex(InfoConditionData.Condition);
            	// Setting the index raises SelectedIndexChanged, so SelectCondition runs here and
            	// builds the rows, lists and masks before any value is written; writing values
            	// first would lose them to ResetToDefault's clearing. If the index equals the one
            	// already selected the event does not fire and the rows stay as they are.
            	CBInfoCondition.SelectedIndex = selitem;
                // Same offset as SelectCondition and BNSave_Click: position 1 (GameVariable) is
                // case 0 and position 15 (TeachEnabled) is case 14.
                switch (selitem - 1)
                {
                    case 0:
                        // GameVariable: Entity1 holds the variable name, ID1 the comparison and
                        // ID2 the value, the reverse of case 0 in BNSave_Click.
                        MTB01.Text = InfoConditionData.Entity1;
                        savestring1 = InfoConditionData.ID1;
                        // 17 is the length of the prefix eEGameVarCompare_ that BNSave_Click
                        // prepends, so eEGameVarCompare_Greater becomes Greater, a Combo02 item.
                        // The first 17 characters are cut whatever they are, and a string of 17
                        // characters or fewer is kept whole.
                        if (savestring1.Length > 17) savestring1 = savestring1.Remove(0, 17);
                        Combo02.Text = savestring1;
                        // Replaces the 0 that SelectCondition put in the numeric box.
                        MTB03.Text = InfoConditionData.ID2;
                        break;
                    case 1:
                        // ItemAmount: ID1 is the template GUID shown in the picker box, ID2 the
                        // amount and ID3 the False/True invert flag.
                        MTB01.Text = InfoConditionData.Entity1;
                        MTB02.Text = InfoConditionData.ID1;
                        MTB03.Text = InfoConditionData.ID2;
                        Combo04.Text = InfoConditionData.ID3;
                        break;
                    case 2:
                        MTB01.Text = InfoConditionData.Entity1;
                        MTB03.Text = InfoConditionData.ID2;
                        savestring2 = InfoConditionData.ID1;
                        // 28 is the length of eEExecutionTimestampCompare_, the prefix added on
                        // save.
                        if (savestring2.Length > 28) savestring2 = savestring2.Remove(0, 28);
                        Combo02.Text = savestring2;
                        break;
                    case 3:
                        MTB01.Text = InfoConditionData.Entity1;
                        MTB02.Text = InfoConditionData.ID1;
                        // NPCAreaStatus keeps its False/True flag in ID2 with no prefix.
                        Combo03.Text = InfoConditionData.ID2;
                        break;
                    case 4:
                        // NPCCrewMember stores only Entity1.
                        MTB01.Text = InfoConditionData.Entity1;
                        break;
                    case 5:
                        MTB01.Text = InfoConditionData.Entity1;
                        MTB02.Text = InfoConditionData.ID1;
                        Combo03.Text = InfoConditionData.ID2;
                        break;
                    case 6:
                        MTB01.Text = InfoConditionData.Entity1;
                        savestring3 = InfoConditionData.ID1;
                        // 16 is the length of gEInfoNPCStatus_, the prefix added on save.
                        if (savestring3.Length > 16) savestring3 = savestring3.Remove(0, 16);
                        Combo02.Text = savestring3;
                        break;
                    case 7:
                        // OwnerInArea, OwnerNearEntity, PlayerKnows and PlayerNotKnows, cases 7 to
                        // 10, keep their single value in ID1 rather than Entity1.
                        MTB01.Text = InfoConditionData.ID1;
                        break;
                    case 8:
                        MTB01.Text = InfoConditionData.ID1;
                        break;
                    case 9:
                        MTB01.Text = InfoConditionData.ID1;
                        break;
                    case 10:
                        MTB01.Text = InfoConditionData.ID1;
                        break;
                    case 11:
                        MTB01.Text = InfoConditionData.ID1;
                        savestring4 = InfoConditionData.ID2;
                        // 18 is the length of gEInfoQuestStatus_; ID3 below is the unprefixed
                        // IsCurrentStatus flag.
                        if (savestring4.Length > 18) savestring4 = savestring4.Remove(0, 18);
                        Combo02.Text = savestring4;
                        Combo03.Text = InfoConditionData.ID3;
                        break;
                    case 12:
                        // Script maps differently from the other types: ID1 holds the script name
                        // while Entity1 and Entity2 hold Self and Other, matching case 12 of
                        // BNSave_Click.
                        MTB01.Text = InfoConditionData.ID1;
                        MTB02.Text = InfoConditionData.Entity1;
                        MTB03.Text = InfoConditionData.Entity2;
                        savestring5 = InfoConditionData.ID2;
                        // 12 is the length of gEOtherType_, the prefix added on save.
                        if (savestring5.Length > 12) savestring5 = savestring5.Remove(0, 12);
                        Combo04.Text = savestring5;
                        MTB05.Text = InfoConditionData.ID3;
                        MTB06.Text = InfoConditionData.ID4;
                        break;
                    case 13:
                        MTB01.Text = InfoConditionData.Entity1;
                        savestring6 = InfoConditionData.ID2;
                        // 19 is the length of gECompareOperation_; for SkillValue the comparison
                        // sits in ID2 and the skill in ID1.
                        if (savestring6.Length > 19) savestring6 = savestring6.Remove(0, 19);
                        Combo02.Text = savestring6;
                        MTB03.Text = InfoConditionData.ID3;
                        savestring7 = InfoConditionData.ID1;
                        // 8 is the length of gESkill_, so gESkill_Perk_Mining becomes Perk_Mining.
                        if (savestring7.Length > 8) savestring7 = savestring7.Remove(0, 8);
                        Combo04.Text = savestring7;
                        break;
                    case 14:
                        // TeachEnabled writes its flag into Combo01, since its only row is a combo
                        // rather than a masked box.
                        Combo01.Text = InfoConditionData.ID1;
                        break;
                }

            }

            // The show mode does not allow to alter the values
            if (InfoConditionEditMode == InfoConditionEditMode.Show)
            {
                // Disable all GUI elements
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

                // Masked boxes are made ReadOnly rather than disabled, so their text can still be
                // selected, while combos and the condition box are disabled. These settings cover
                // all ten rows, shown or not.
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
                // Disabling the type box keeps SelectCondition from running again and clearing the
                // loaded values.
                CBInfoCondition.Enabled = false;
            }
            else
            {
                // Enable all GUI elements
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

                // Runs after SelectCondition, so it replaces the ReadOnly state chosen there; the
                // ItemAmount template box MTB02, which SelectCondition makes read-only, becomes
                // editable here as well.
                MTB01.ReadOnly = false;
                MTB02.ReadOnly = false;
                MTB03.ReadOnly = false;
                MTB04.ReadOnly = false;
                MTB05.ReadOnly = false;
                MTB06.ReadOnly = false;
                MTB07.ReadOnly = false;
                MTB08.ReadOnly = false;
                MTB09.ReadOnly = false;
                MTB10.ReadOnly = false;
                CBInfoCondition.Enabled = true;
            }
        }

        /// <summary>
        /// Handler for the condition box's SelectedIndexChanged. It clears the area with
        /// ResetToDefault, then for the chosen type sets each used row's name and type labels,
        /// shows its masked box or combo, sets width, mask, items and tint, and ends with
        /// ScalePanels(N) for the N rows used. Rows are filled from row 1 without gaps, as
        /// ScalePanels shows rows 1 to N. Position 0 and no selection (-1) match no case and leave
        /// the area empty at 300 pixels.
        /// </summary>
        private void SelectCondition(object sender, EventArgs e)
        {
            int itmindx = CBInfoCondition.SelectedIndex;

            // Must run before a case sets up its rows, or rows and text from the previous type
            // would remain on screen.
            ResetToDefault();

            // Subtracting one skips the first list entry, CanTeachSkill - unused, which has no
            // case.
            switch (itmindx-1)
            {
                // GameVariable: three rows, a free-text name, a comparison list and an integer
                // value.
                case 0:
                    {
                        // GameVariable
                        ConditionDesc.Text = "";

                        Name01.Text = "GameVariable";
                        Desc01.Text = "[ bCString ]";
                        MTB01.Visible = true;
                        MTB01.Width = 220;
                        // An empty mask lets MTB01 take any text. The Mask, PromptChar and
                        // HidePromptOnLeave settings are repeated for each free-text row because
                        // ResetToDefault leaves the previous type's mask on the box.
                        MTB01.Mask = "";
                        MTB01.PromptChar = ' ';
                        MTB01.HidePromptOnLeave = true;
                        MTB01.ReadOnly = false;
                        // Light yellow marks free-text fields, light green (210, 255, 210) numeric
                        // fields and light blue (225, 225, 255) the template picker field.
                        MTB01.BackColor = Color.FromArgb(255, 255, 255, 225);

                        Name02.Text = "Compare";
                        Desc02.Text = "[ eEGameVarCompare ]";
                        Combo02.Visible = true;
                        Combo02.Width = 220;
                        // DropDownList limits the comparison to the listed names; with nothing
                        // chosen, Text is empty and the value saved is the bare prefix.
                        Combo02.DropDownStyle = ComboBoxStyle.DropDownList;
                        // The list is cleared before adding because the combo keeps the items of
                        // whichever type last used it.
                        Combo02.Items.Clear();
                        Combo02.Items.AddRange(new object[] { "Equal", "NotEqual", "Less", "LessEqual", "Greater", "GreaterEqual" });

                        Name03.Text = "Value";
                        Desc03.Text = "[ int ]";
                        MTB03.Visible = true;
                        MTB03.Width = 60;
                        // Starting value for the numeric row; LoadGUIFromCommandData overwrites it
                        // when a record is loaded.
                        MTB03.Text = "0";
                        // Mask #09999999: an optional digit or sign, a required digit, then up to
                        // seven optional digits, so at most nine characters and no decimal point.
                        MTB03.Mask = "#09999999";
                        MTB03.PromptChar = ' ';
                        MTB03.HidePromptOnLeave = true;
                        MTB03.AllowPromptAsInput = false;
                        MTB03.BeepOnError = true;
                        MTB03.ReadOnly = false;
                        MTB03.BackColor = Color.FromArgb(255, 210, 255, 210);

                        // Scale up dynamically
                        ScalePanels(3);

                        break;
                    }
                // ItemAmount: owner name, item template, amount and invert flag, four rows.
                case 1:
                    {
                        // Item
                        ConditionDesc.Text = "";

                        Name01.Text = "Owner";
                        Desc01.Text = "[ eCEntityStringProxy ]";
                        MTB01.Visible = true;
                        MTB01.Width = 220;
                        MTB01.Mask = "";
                        MTB01.PromptChar = ' ';
                        MTB01.HidePromptOnLeave = true;
                        MTB01.ReadOnly = false;
                        MTB01.BackColor = Color.FromArgb(255, 255, 255, 225);

                        Name02.Text = "Item";
                        Desc02.Text = "[ eCTemplateEntityProxy ]";
                        MTB02.Visible = true;
                        MTB02.Width = 220;
                        MTB02.Text = "";
                        // GUID layout: braces and hyphens are literals and each A takes a letter
                        // or digit, in groups of 8-4-4-4-12. HidePromptOnLeave is false, so the
                        // empty layout stays visible.
                        MTB02.Mask = "{AAAAAAAA-AAAA-AAAA-AAAA-AAAAAAAAAAAA}";
                        MTB02.PromptChar = ' ';
                        MTB02.HidePromptOnLeave = false;
                        MTB02.AllowPromptAsInput = true;
                        MTB02.BeepOnError = true;
                        // Read-only, so the GUID comes from the template picker opened by
                        // Template_OnClick instead of being typed.
                        MTB02.ReadOnly = true;
                        MTB02.BackColor = Color.FromArgb(255, 225, 225, 255);
                        // The only Template_OnClick subscription in this method; ResetToDefault
                        // removes it on the next type change.
                        MTB02.Click += new EventHandler(Template_OnClick);

                        Name03.Text = "ItemAmount";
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
                        MTB03.BackColor = Color.FromArgb(255, 210, 255, 210);

                        Name04.Text = "InvertTest";
                        Desc04.Text = "[ bool ]";
                        Combo04.Visible = true;
                        // True/False combos are 100 wide and longer lists 220.
                        Combo04.Width = 100;
                        Combo04.DropDownStyle = ComboBoxStyle.DropDownList;
                        Combo04.Items.Clear();
                        Combo04.Items.AddRange(new object[] { "False", "True" });

                        // Scale up dynamically
                        ScalePanels(4);

                        break;
                    }
                // LastExecutionTimestamp: info name, comparison and time distance, saved to
                // Entity1, ID1 and ID2.
                case 2:
                    {
                        // Last Execution Timestamp
                        ConditionDesc.Text = "";

                        Name01.Text = "Info";
                        Desc01.Text = "[ bCString ]";
                        MTB01.Visible = true;
                        MTB01.Width = 220;
                        MTB01.Mask = "";
                        MTB01.PromptChar = ' ';
                        MTB01.HidePromptOnLeave = true;
                        MTB01.ReadOnly = false;
                        MTB01.BackColor = Color.FromArgb(255, 255, 255, 225);

                        Name02.Text = "Compare";
                        Desc02.Text = "[ eEExecutionTimestampCompare ]";
                        Combo02.Visible = true;
                        Combo02.Width = 220;
                        Combo02.DropDownStyle = ComboBoxStyle.DropDownList;
                        Combo02.Items.Clear();
                        // Choices are saved with the eEExecutionTimestampCompare_ prefix and
                        // trimmed again by LoadGUIFromCommandData case 2.
                        Combo02.Items.AddRange(new object[] { "None", "Less", "LessOrNone", "Greater", "GreaterOrNone" });

                        Name03.Text = "TimeDistance";
                        Desc03.Text = "[ float ]";
                        MTB03.Visible = true;
                        MTB03.Width = 60;
                        MTB03.Text = "0";
                        MTB03.Mask = "#09999999";
                        MTB03.PromptChar = ' ';
                        MTB03.HidePromptOnLeave = true;
                        MTB03.AllowPromptAsInput = false;
                        MTB03.BeepOnError = true;
                        MTB03.ReadOnly = false;
                        MTB03.BackColor = Color.FromArgb(255, 210, 255, 210);

                        // Scale up dynamically
                        ScalePanels(3);

                        break;
                    }
                case 3:
                    {
                        // NPC Area Status
                        ConditionDesc.Text = "";

                        Name01.Text = "NPC";
                        Desc01.Text = "[ eCEntityStringProxy ]";
                        MTB01.Visible = true;
                        MTB01.Width = 220;
                        MTB01.Mask = "";
                        MTB01.PromptChar = ' ';
                        MTB01.HidePromptOnLeave = true;
                        MTB01.ReadOnly = false;
                        MTB01.BackColor = Color.FromArgb(255, 255, 255, 225);

                        // NPCAreaStatus: NPC name and area property as free text, then the InArea
                        // flag.
                        Name02.Text = "AreaPropertyName";
                        Desc02.Text = "[ bCString ]";
                        MTB02.Visible = true;
                        MTB02.Width = 220;
                        MTB02.Mask = "";
                        MTB02.PromptChar = ' ';
                        MTB02.HidePromptOnLeave = true;
                        MTB02.ReadOnly = false;
                        MTB02.BackColor = Color.FromArgb(255, 255, 255, 225);

                        Name03.Text = "InArea";
                        Desc03.Text = "[ bool ]";
                        Combo03.Visible = true;
                        Combo03.Width = 100;
                        Combo03.DropDownStyle = ComboBoxStyle.DropDownList;
                        Combo03.Items.Clear();
                        // Plain False/True; BNSave_Click stores the text as is in ID2.
                        Combo03.Items.AddRange(new object[] { "False", "True" });

                        // Scale up dynamically
                        ScalePanels(3);

                        break;
                    }
                // NPCCrewMember: a single row, the NPC name, stored in Entity1.
                case 4:
                    {
                        // NPC Crew Member
                        ConditionDesc.Text = "";

                        Name01.Text = "NPC";
                        Desc01.Text = "[ eCEntityStringProxy ]";
                        MTB01.Visible = true;
                        MTB01.Width = 220;
                        MTB01.Mask = "";
                        MTB01.PromptChar = ' ';
                        MTB01.HidePromptOnLeave = true;
                        MTB01.ReadOnly = false;
                        MTB01.BackColor = Color.FromArgb(255, 255, 255, 225);
                        
                        // Scale up dynamically
                        ScalePanels(1);

                        break;
                    }
                case 5:
                    {
                        // NPC Routine Status
                        ConditionDesc.Text = "";

                        Name01.Text = "NPC";
                        Desc01.Text = "[ eCEntityStringProxy ]";
                        MTB01.Visible = true;
                        MTB01.Width = 220;
                        MTB01.Mask = "";
                        MTB01.PromptChar = ' ';
                        MTB01.HidePromptOnLeave = true;
                        MTB01.ReadOnly = false;
                        MTB01.BackColor = Color.FromArgb(255, 255, 255, 225);

                        // NPCRoutineStatus has the same layout as NPCAreaStatus, and both map to
                        // Entity1, ID1 and ID2.
                        Name02.Text = "RoutineName";
                        Desc02.Text = "[ bCString ]";
                        MTB02.Visible = true;
                        MTB02.Width = 220;
                        MTB02.Mask = "";
                        MTB02.PromptChar = ' ';
                        MTB02.HidePromptOnLeave = true;
                        MTB02.ReadOnly = false;
                        MTB02.BackColor = Color.FromArgb(255, 255, 255, 225);

                        Name03.Text = "RoutineActive";
                        Desc03.Text = "[ bool ]";
                        Combo03.Visible = true;
                        Combo03.Width = 100;
                        Combo03.DropDownStyle = ComboBoxStyle.DropDownList;
                        Combo03.Items.Clear();
                        Combo03.Items.AddRange(new object[] { "False", "True" });

                        // Scale up dynamically
                        ScalePanels(3);

                        break;
                    }
                case 6:
                    {
                        // NPC Status
                        ConditionDesc.Text = "";

                        Name01.Text = "SecondaryNPC";
                        Desc01.Text = "[ eCEntityStringProxy ]";
                        MTB01.Visible = true;
                        MTB01.Width = 220;
                        MTB01.Mask = "";
                        MTB01.PromptChar = ' ';
                        MTB01.HidePromptOnLeave = true;
                        MTB01.ReadOnly = false;
                        MTB01.BackColor = Color.FromArgb(255, 255, 255, 225);

                        Name02.Text = "NPCStatus";
                        Desc02.Text = "[ gEInfoNPCStatus ]";
                        Combo02.Visible = true;
                        Combo02.Width = 220;
                        Combo02.DropDownStyle = ComboBoxStyle.DropDownList;
                        Combo02.Items.Clear();
                        // Saved with the gEInfoNPCStatus_ prefix, so Dead becomes
                        // gEInfoNPCStatus_Dead.
                        Combo02.Items.AddRange(new object[] { "Alive", "UnHarmed", "Defeated", "Dead", "TalkedToPlayer", "NotTalkedToPlayer" });

                        // Scale up dynamically
                        ScalePanels(2);

                        break;
                    }
                // Cases 7 to 10 each use one free-text row, which BNSave_Click saves to ID1.
                case 7:
                    {
                        // OwnerInArea
                        ConditionDesc.Text = "";

                        Name01.Text = "AreaPropertyName";
                        Desc01.Text = "[ bCString ]";
                        MTB01.Visible = true;
                        MTB01.Width = 220;
                        MTB01.Mask = "";
                        MTB01.PromptChar = ' ';
                        MTB01.HidePromptOnLeave = true;
                        MTB01.ReadOnly = false;
                        MTB01.BackColor = Color.FromArgb(255, 255, 255, 225);

                        // Scale up dynamically
                        ScalePanels(1);

                        break;
                    }
                case 8:
                    {
                        // OwnerNearEntity
                        ConditionDesc.Text = "";

                        Name01.Text = "Entity";
                        Desc01.Text = "[ eCEntityStringProxy ]";
                        MTB01.Visible = true;
                        MTB01.Width = 220;
                        MTB01.Mask = "";
                        MTB01.PromptChar = ' ';
                        MTB01.HidePromptOnLeave = true;
                        MTB01.ReadOnly = false;
                        MTB01.BackColor = Color.FromArgb(255, 255, 255, 225);

                        // Scale up dynamically
                        ScalePanels(1);

                        break;
                    }
                case 9:
                    {
                        // PlayerKnows
                        ConditionDesc.Text = "";

                        Name01.Text = "PlayerKnows";
                        Desc01.Text = "[ bCString ]";
                        MTB01.Visible = true;
                        MTB01.Width = 220;
                        MTB01.Mask = "";
                        MTB01.PromptChar = ' ';
                        MTB01.HidePromptOnLeave = true;
                        MTB01.ReadOnly = false;
                        MTB01.BackColor = Color.FromArgb(255, 255, 255, 225);

                        // Scale up dynamically
                        ScalePanels(1);

                        break;
                    }
                case 10:
                    {
                        // PlayerNotKnows
                        ConditionDesc.Text = "";

                        Name01.Text = "PlayerNotKnows";
                        Desc01.Text = "[ bCString ]";
                        MTB01.Visible = true;
                        MTB01.Width = 220;
                        MTB01.Mask = "";
                        MTB01.PromptChar = ' ';
                        MTB01.HidePromptOnLeave = true;
                        MTB01.ReadOnly = false;
                        MTB01.BackColor = Color.FromArgb(255, 255, 255, 225);

                        // Scale up dynamically
                        ScalePanels(1);

                        break;
                    }
                case 11:
                    {
                        // Quest Status
                        ConditionDesc.Text = "";

                        // QuestStatus: the quest name in row 1 goes to ID1, not Entity1.
                        Name01.Text = "Quest";
                        Desc01.Text = "[ gCQuestProxy ]";
                        MTB01.Visible = true;
                        MTB01.Width = 220;
                        MTB01.Mask = "";
                        MTB01.PromptChar = ' ';
                        MTB01.HidePromptOnLeave = true;
                        MTB01.ReadOnly = false;
                        MTB01.BackColor = Color.FromArgb(255, 255, 255, 225);

                        Name02.Text = "Status";
                        Desc02.Text = "[ gEInfoQuestStatus ]";
                        Combo02.Visible = true;
                        Combo02.Width = 220;
                        Combo02.DropDownStyle = ComboBoxStyle.DropDownList;
                        Combo02.Items.Clear();
                        // Saved with the gEInfoQuestStatus_ prefix into ID2.
                        Combo02.Items.AddRange(new object[] { "Open", "Overtime", "Running", "Success", "Failed", "Cancelled", "Ready", "Lost", "Won", "NotYetFinished", "Finished" });

                        Name03.Text = "IsCurrentStatus";
                        Desc03.Text = "[ bool ]";
                        Combo03.Visible = true;
                        Combo03.Width = 100;
                        Combo03.DropDownStyle = ComboBoxStyle.DropDownList;
                        Combo03.Items.Clear();
                        Combo03.Items.AddRange(new object[] { "False", "True" });

                        // Scale up dynamically
                        ScalePanels(3);

                        break;
                    }
                // Script uses six rows, the most of any type here, so ScalePanels(6) grows the
                // form to 6 * 55 + 250 = 580.
                case 12:
                    {
                        // Script
                        ConditionDesc.Text = "";

                        Name01.Text = "ScriptName";
                        Desc01.Text = "[ bCString ]";
                        MTB01.Visible = true;
                        MTB01.Width = 220;
                        MTB01.Mask = "";
                        MTB01.PromptChar = ' ';
                        MTB01.HidePromptOnLeave = true;
                        MTB01.ReadOnly = false;
                        MTB01.BackColor = Color.FromArgb(255, 255, 255, 225);

                        // Self and Other are free-text rows saved to Entity1 and Entity2.
                        Name02.Text = "Self";
                        Desc02.Text = "[ bCString ]";
                        MTB02.Visible = true;
                        MTB02.Width = 220;
                        MTB02.Mask = "";
                        MTB02.PromptChar = ' ';
                        MTB02.HidePromptOnLeave = true;
                        MTB02.ReadOnly = false;
                        MTB02.BackColor = Color.FromArgb(255, 255, 255, 225);

                        Name03.Text = "Other";
                        Desc03.Text = "[ bCString ]";
                        MTB03.Visible = true;
                        MTB03.Width = 220;
                        MTB03.Mask = "";
                        MTB03.PromptChar = ' ';
                        MTB03.HidePromptOnLeave = true;
                        MTB03.ReadOnly = false;
                        MTB03.BackColor = Color.FromArgb(255, 255, 255, 225);

                        Name04.Text = "OtherType";
                        Desc04.Text = "[ gEOtherType ]";
                        Combo04.Visible = true;
                        Combo04.Width = 220;
                        Combo04.DropDownStyle = ComboBoxStyle.DropDownList;
                        Combo04.Items.Clear();
                        // Saved with the gEOtherType_ prefix into ID2.
                        Combo04.Items.AddRange(new object[] { "Entity", "TemplateEntity" });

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
                        MTB05.BackColor = Color.FromArgb(255, 210, 255, 210);

                        Name06.Text = "StringParam";
                        Desc06.Text = "[ bCString ]";
                        MTB06.Visible = true;
                        MTB06.Width = 220;
                        MTB06.Mask = "";
                        MTB06.PromptChar = ' ';
                        MTB06.HidePromptOnLeave = true;
                        MTB06.ReadOnly = false;
                        MTB06.BackColor = Color.FromArgb(255, 255, 255, 225);

                        // Scale up dynamically
                        ScalePanels(6);

                        break;
                    }
                // SkillValue: entity, comparison, amount and skill, four rows.
                case 13:
                    {
                        // Skill
                        ConditionDesc.Text = "";

                        Name01.Text = "Entity";
                        Desc01.Text = "[ bCString ]";
                        MTB01.Visible = true;
                        MTB01.Width = 220;
                        MTB01.Mask = "";
                        MTB01.PromptChar = ' ';
                        MTB01.HidePromptOnLeave = true;
                        MTB01.ReadOnly = false;
                        MTB01.BackColor = Color.FromArgb(255, 255, 255, 225);

                        Name02.Text = "CompareOperation";
                        Desc02.Text = "[ gECompareOperation ]";
                        Combo02.Visible = true;
                        Combo02.Width = 220;
                        Combo02.DropDownStyle = ComboBoxStyle.DropDownList;
                        Combo02.Items.Clear();
                        // Saved with the gECompareOperation_ prefix into ID2.
                        Combo02.Items.AddRange(new object[] { "Equal", "NotEqual", "Less", "LessEqual", "Greater", "GreaterEqual" });

                        Name03.Text = "Amount";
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
                        MTB03.BackColor = Color.FromArgb(255, 210, 255, 210);

                        Name04.Text = "Skill";
                        Desc04.Text = "[ gESkill ]";
                        Combo04.Visible = true;
                        Combo04.Width = 220;
                        Combo04.DropDownStyle = ComboBoxStyle.DropDownList;
                        Combo04.Items.Clear();
                        // Each skill name is saved with the gESkill_ prefix into ID1 and trimmed
                        // by 8 characters on load.
                        Combo04.Items.AddRange(new object[] { "None", "Attrib_Strength", "Attrib_Toughness", "Attrib_Dexterity", "Attrib_Intelligence", "Attrib_Cunning", "MaxHP", "Hitpoints", "MaxGuildEnergy", "GuildEnergy", "MaxStamina", "XP", "Soul", "LearnPoints", "AttributePoints", "Level", "Bonus_MeleeWeapons", "Bonus_RangedWeapons", "Bonus_HeavyWeapons", "Bonus_Grenades", "Bonus_AttackPower", "Bonus_ParadePower", "Bonus_CritChance", "Bonus_RadResist", "Bonus_FireResist", "Bonus_ColdResist", "Bonus_PoisonResist", "Bonus_Armor", "SocketItemsBonus_Damage", "SocketItemsBonus_CrewDamage", "SocketItemsBonus_HP", "SocketItemsBonus_CrewHP", "SocketItemsBonus_HPPerHit", "SocketItemsBonus_LowerResistOpponent", "SocketItemsBonus_ResistAll", "SocketItemsBonus_CritChance", "SocketItemsBonus_MonsterXP", "SocketItemsBonus_QuestXP", "Multiplier_XPBonus", "Perk_MeleeWeapons", "Perk_RangedWeapons", "Perk_HeavyWeapons", "Perk_AttackPower", "Perk_ParadePower", "Perk_CritChance", "Perk_Grenades", "Perk_JetPackAttack", "Perk_MutantKiller", "Perk_RobotKiller", "Perk_RadResist", "Perk_FireResist", "Perk_ColdResist", "Perk_PoisonResist", "Perk_Armor", "Perk_Trophies", "Perk_Eater", "Perk_Adventurer", "Perk_6thSense", "Perk_ExtraHealth", "Perk_ExtraStamina", "Perk_Lockpick", "Perk_LockpickBreak", "Perk_Pickpocket", "Perk_Pickpocket2ndTry", "Perk_ModifyWeapons", "Perk_Jewelry", "Perk_Socketry", "Perk_Chemistry", "Perk_Hacking", "Perk_HackingExtraTry", "Perk_HackingTime", "Perk_Mining", "Perk_AttributePoints", "Perk_MonsterXP", "Perk_BookXP", "Perk_QuestXP", "Perk_Barter", "Perk_SkillCombat", "Perk_SkillSurvival", "Perk_SkillCrafting", "Perk_SkillPersonality", "Perk_Party", "Perk_Advocat", "Perk_AnimalFriend", "Perk_ExtraAttribute", "Perk_Emotional", "Perk_Neutral", "Perk_Synthetic", "Perk_Berserker", "Perk_Magic", "Perk_Mana", "Perk_EnchantWeapon", "Perk_ScatterShot", "Perk_SeekingShot", "Perk_Camouflage", "Perk_ArmorBuff", "Perk_MeleeBuff", "Perk_HPintoMana", "Perk_SummonGhostAnimal", "Perk_SenseLife", "Perk_PoisonAura", "Perk_Heal", "Perk_Cleric", "Perk_PSI", "Perk_Battery", "Perk_BuildTechWeapon", "Perk_OneManArmy", "Perk_Suggestion", "Perk_SenseMachines", "Perk_Cleansing", "Perk_Shield", "Perk_RangedBuff", "Perk_Phasing", "Perk_ForceWave", "Perk_LastStand", "Perk_Projection", "Perk_Outlaw", "Perk_SalvageWeapons", "Perk_BuildAmmo", "Perk_Injector", "Perk_BuildMechWeapon", "Perk_DrugCapacity", "Perk_Regeneration", "Perk_Resistance", "Perk_RageMode", "Perk_ItemSight", "Perk_ImmuneToStatuseffects", "Perk_HalfDamage", "Perk_DoubleDamage", "Perk_Animalinstinct", "Perk_Jetpack", "Perk_GuildEnergyRegeneration", "Skill_AttackAbility", "Skill_ParadeAbility", "Skill_Combat", "Skill_Survival", "Skill_Crafting", "Skill_Personality", "Skill_Berserker", "Skill_Outlaw", "Skill_Cleric", "Protection_Armor", "Protection_ResistFire", "Protection_ResistCold", "Protection_ResistPoison", "Protection_ResistRad", "Protection_ResistLightning", "Protection_ResistPSI", "Protection_ResistBleed", "Protection_ResistExplosive", "Protection_ResistReflection", "Protection_ResistEMP", "Protection_ResistPierce", "NPC_Attack_Power", "NPC_Attack_Speed", "NPC_Ranged_Accuracy_Bonus", "NPC_Ranged_Critical_Base", "Attrib_Blood", "Stat_Blood", "Stat_Glory" });

                        // Scale up dynamically
                        ScalePanels(4);

                        break;
                    }
                // TeachEnabled is the only type whose first row is a combo; its False/True text
                // goes to ID1 without a prefix.
                case 14:
                    {
                        // TeachEnabled
                        ConditionDesc.Text = "";

                        Name01.Text = "TeachEnabled";
                        Desc01.Text = "[ bool ]";
                        Combo01.Visible = true;
                        Combo01.Width = 100;
                        Combo01.DropDownStyle = ComboBoxStyle.DropDownList;
                        Combo01.Items.Clear();
                        Combo01.Items.AddRange(new object[] { "False", "True" });

                        // Scale up dynamically
                        ScalePanels(1);

                        break;
                    }
            }
        }

        /*---------------------------------- Form Buttons ----------------------------------*/
        private void BNCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult lets a ShowDialog caller read Cancel, and Close ends the
            // dialog; Escape and Save in Show mode also come here.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Writes the visible rows back to the record. In Show mode it acts as Cancel. Otherwise it
        /// checks the condition text with Module1.StringIsValid, sets DialogResult to OK and copies
        /// each used row into the record; setting DialogResult on a modal form closes it only after
        /// this handler returns, so all fields are written first. Fields the chosen type does not
        /// use keep their earlier values.
        /// </summary>
        private void BNSave_Click(object sender, EventArgs e)
        {
            MessageForm formatfailmes = null;

            // Nothing is saved in Show mode; Ctrl+S also reaches here and likewise only cancels.
            if (InfoConditionEditMode == InfoConditionEditMode.Show)
            {
                BNCancel_Click(sender, e);
                return;
            }

            {
                // The same offset of one as in SelectCondition picks the field mapping below.
                int itmindx = CBInfoCondition.SelectedIndex;

            	// Validation looks at the condition box's text, not its index.
            	if (Module1.StringIsValid(CBInfoCondition.Text))
            	{
                    DialogResult = DialogResult.OK;
            	}
            	else
            	{
                    // The error dialog is shown modally and disposed right after, since a form
                    // shown with ShowDialog is not disposed when it closes.
                    formatfailmes = new MessageForm("Error", "Invalid Condition!" );
                    formatfailmes.ShowDialog();
                    formatfailmes.Dispose();
                    // If validation fails, the dialog stays open with DialogResult unchanged, and
                    // the record is left as it was.
                    return;
            	}
                // The stored name is the box's Text while the mapping below uses SelectedIndex;
                // both come from the same box, so they agree when the type is picked from the
                // list.
                InfoConditionData.Condition = CBInfoCondition.Text;

                // Each case writes only the fields its type uses and is the inverse of the
                // matching case in LoadGUIFromCommandData.
                switch (itmindx - 1)
                {
                    case 0:
                        {
                            // GameVariable
                            InfoConditionData.Entity1 = MTB01.Text;
                            // Choosing Greater saves eEGameVarCompare_Greater, which the loader
                            // trims back by its 17 characters.
                            InfoConditionData.ID1 = Combo02.Text.Insert(0, "eEGameVarCompare_");
                            InfoConditionData.ID2 = MTB03.Text;
                            break;
                        }
                    case 1:
                        {
                            // Item
                            InfoConditionData.Entity1 = MTB01.Text;
                            // The GUID text as shown in the masked box; Text on a MaskedTextBox
                            // includes the literal braces and hyphens under its default
                            // TextMaskFormat.
                            InfoConditionData.ID1 = MTB02.Text;
                            InfoConditionData.ID2 = MTB03.Text;
                            // InvertTest goes to ID3 as plain False/True.
                            InfoConditionData.ID3 = Combo04.Text;
                            break;
                        }
                    case 2:
                        {
                            // Last Execution Timestamp
                            InfoConditionData.Entity1 = MTB01.Text;
                            // Prefix of 28 characters, stripped again by the loader.
                            InfoConditionData.ID1 = Combo02.Text.Insert(0, "eEExecutionTimestampCompare_");
                            InfoConditionData.ID2 = MTB03.Text;
                            break;
                        }
                    case 3:
                        {
                            // NPC Area Status
                            InfoConditionData.Entity1 = MTB01.Text;
                            InfoConditionData.ID1 = MTB02.Text;
                            // The InArea flag is stored without a prefix.
                            InfoConditionData.ID2 = Combo03.Text;
                            break;
                        }
                    case 4:
                        {
                            // NPC Crew Member
                            InfoConditionData.Entity1 = MTB01.Text;
                            // Only Entity1 is written; the record's ID fields keep what they held
                            // before.
                            break;
                        }
                    case 5:
                        {
                            // NPC Routine Status
                            InfoConditionData.Entity1 = MTB01.Text;
                            InfoConditionData.ID1 = MTB02.Text;
                            InfoConditionData.ID2 = Combo03.Text;
                            break;
                        }
                    case 6:
                        {
                            // NPC Status
                            InfoConditionData.Entity1 = MTB01.Text;
                            // Saved as gEInfoNPCStatus_ followed by the chosen status.
                            InfoConditionData.ID1 = Combo02.Text.Insert(0, "gEInfoNPCStatus_");
                            break;
                        }
                    // Cases 7 to 10 write their single value to ID1.
                    case 7:
                        {
                            // OwnerInArea
                            InfoConditionData.ID1 = MTB01.Text;
                            break;
                        }
                    case 8:
                        {
                            // OwnerNearEntity
                            InfoConditionData.ID1 = MTB01.Text;
                            break;
                        }
                    case 9:
                        {
                            // PlayerKnows
                            InfoConditionData.ID1 = MTB01.Text;
                            break;
                        }
                    case 10:
                        {
                            // PlayerNotKnows
                            InfoConditionData.ID1 = MTB01.Text;
                            break;
                        }
                    case 11:
                        {
                            // Quest Status
                            InfoConditionData.ID1 = MTB01.Text;
                            // ID2 gets the gEInfoQuestStatus_ prefix; ID3 holds the unprefixed
                            // IsCurrentStatus flag.
                            InfoConditionData.ID2 = Combo02.Text.Insert(0, "gEInfoQuestStatus_");
                            InfoConditionData.ID3 = Combo03.Text;
                            break;
                        }
                    // Script: name in ID1, Self and Other in Entity1 and Entity2, the other type
                    // with gEOtherType_ in ID2, the numeric Param in ID3 and the string parameter
                    // in ID4.
                    case 12:
                        {
                            // Script
                            InfoConditionData.ID1 = MTB01.Text;
                            InfoConditionData.Entity1 = MTB02.Text;
                            InfoConditionData.Entity2 = MTB03.Text;
                            InfoConditionData.ID2 = Combo04.Text.Insert(0, "gEOtherType_");
                            InfoConditionData.ID3 = MTB05.Text;
                            InfoConditionData.ID4 = MTB06.Text;
                            break;
                        }
                    case 13:
                        {
                            // Skill
                            InfoConditionData.Entity1 = MTB01.Text;
                            // The comparison goes to ID2 and the skill to ID1, each with its own
                            // prefix, so Perk_Mining is saved as gESkill_Perk_Mining.
                            InfoConditionData.ID2 = Combo02.Text.Insert(0, "gECompareOperation_");
                            InfoConditionData.ID3 = MTB03.Text;
                            InfoConditionData.ID1 = Combo04.Text.Insert(0, "gESkill_");
                            break;
                        }
                    // TeachEnabled stores its flag in ID1, taken from Combo01.
                    case 14:
                        {
                            // TeachEnabled
                            InfoConditionData.ID1 = Combo01.Text;
                            break;
                        }
                }
            }
        }

        /*---------------------------------- Key Strokes ----------------------------------*/
        private void InfoCondition_OnKeyDown(object sender, KeyEventArgs e)
        {
            // Form-level key handler, reached before the focused control because KeyPreview is
            // set. Escape with no modifier cancels, Ctrl+S saves, and in Show mode any other key
            // raises a read-only notice.
            Keys key = e.KeyCode;
            Keys modkey = e.Modifiers;
            MessageForm editmodewarn = null;
            // Ctrl and Alt (Keys.Menu) pressed alone are ignored, so holding Ctrl on the way to
            // Ctrl+S does not raise the Show-mode notice.
            if ((key != Keys.ControlKey) && (key != Keys.Menu)) 
            {
                // Escape with Shift, Ctrl or Alt held falls through to the later branches.
                if ((modkey == Keys.None) && (key == Keys.Escape))
                {
                    BNCancel_Click(sender, e);
                }
                else if ((modkey == Keys.Control) && (key == Keys.S))
                {
                    // Ctrl+S takes the same path as the Save button, including its cancel in Show
                    // mode.
                    BNSave_Click(sender, e);
                }
                else if (InfoConditionEditMode == InfoConditionEditMode.Show)
                {
                    // Pop up window
                    editmodewarn = new MessageForm("Caution", "Current permissions: read only.\nPlease enable editmode.");
                    // In Show mode any other key, such as Tab or an arrow, opens this modal
                    // notice, which is disposed once closed.
                    editmodewarn.ShowDialog();
                    editmodewarn.Dispose();
                }
            }
        }

        /*---------------------------------- Template Boxes ----------------------------------*/
        private void Template_OnClick(object sender, EventArgs e)
        {
            // Opens the template picker for the masked box that was clicked, passing an empty
            // first argument, the box's current text and whether the form is outside Show mode;
            // when the picker returns OK, its GetGUID result replaces the box's text. The branches
            // cover MTB01 to MTB05, the same five boxes ResetToDefault unsubscribes.
            TemplateBox templatebox = null;
            if (sender == MTB01)
            {
            	templatebox = new TemplateBox("", MTB01.Text, InfoConditionEditMode != InfoConditionEditMode.Show);
                templatebox.ShowDialog();
                // On any result other than OK the box keeps its text.
                if (templatebox.DialogResult == DialogResult.OK)
                {
                    MTB01.Text = templatebox.GetGUID();
                }
                // The picker is disposed after use, since ShowDialog does not dispose it.
                templatebox.Dispose();
            }

            else if (sender == MTB02)
            {
                templatebox = new TemplateBox("", MTB02.Text, InfoConditionEditMode != InfoConditionEditMode.Show);
                templatebox.ShowDialog();
                if (templatebox.DialogResult == DialogResult.OK)
                {
                    MTB02.Text = templatebox.GetGUID();
                }
                templatebox.Dispose();
            }

            else if (sender == MTB03)
            {
                templatebox = new TemplateBox("", MTB03.Text, InfoConditionEditMode != InfoConditionEditMode.Show);
                templatebox.ShowDialog();
                if (templatebox.DialogResult == DialogResult.OK)
                {
                    MTB03.Text = templatebox.GetGUID();
                }
                templatebox.Dispose();
            }

            else if (sender == MTB04)
            {
                templatebox = new TemplateBox("", MTB04.Text, InfoConditionEditMode != InfoConditionEditMode.Show);
                templatebox.ShowDialog();
                if (templatebox.DialogResult == DialogResult.OK)
                {
                    MTB04.Text = templatebox.GetGUID();
                }
                templatebox.Dispose();
            }

            else if (sender == MTB05)
            {
                templatebox = new TemplateBox("", MTB05.Text, InfoConditionEditMode != InfoConditionEditMode.Show);
                templatebox.ShowDialog();
                if (templatebox.DialogResult == DialogResult.OK)
                {
                    MTB05.Text = templatebox.GetGUID();
                }
                templatebox.Dispose();
            }
        }
    }
}
