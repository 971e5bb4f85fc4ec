/*
 * Modal editor for one required-perk record that is handed in with an edit mode. ResetToDefault
 * must run before LoadGUIFromCommandData, and both before the form is shown. The perk name is
 * shown without its first eight characters and saved with "gESkill_" put in front again. The value
 * and invert flag go through the first two property rows. Save writes straight into the passed
 * object and sets DialogResult to OK. Cancel, Escape, and Save in No_edit mode leave the object
 * untouched and return Cancel.
 */
using System.Windows.Forms;

namespace ElexEdit
{
	public class InfoPerkForm : Form
	{
		/// <summary>
		/// The record being edited. BNSave_Click writes into this same object, so the caller sees
		/// the changes without anything being returned.
		/// </summary>
		private InfoRequiredPerkRef InfoPerkData;
		/// <summary>
		/// No_edit disables the inputs, turns Save into Cancel and makes other keys show a
		/// read-only warning.
		/// </summary>
		private InfoPerkEditMode InfoPerkEditMode;

		private Panel PanelPerk;
		private Label LabelCondition;
		private ComboBox CBInfoPerk;
		private Label PerkDesc;
		private Label LabelProperties;
		private Panel PanelProperties;
		private Panel PropertyPanel01;
		private ComboBox Combo01;
		private MaskedTextBox MTB01;
		private Label Desc01;
		private Label Name01;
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
		private Button BNSave;
		private Button BNCancel;
		private System.ComponentModel.Container components;

		public InfoPerkForm(InfoRequiredPerkRef perk, InfoPerkEditMode editMode)
		{
			InitializeComponent();
			InfoPerkData = perk;
			InfoPerkEditMode = editMode;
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
		/// Each property row stacks a MaskedTextBox and a ComboBox at nearly the same spot, and
		/// ResetToDefault shows only the one a property needs. CBInfoPerk lists names without the
		/// gESkill_ prefix.
		/// </summary>
		private void InitializeComponent()
		{
			PanelPerk = new Panel();
			PerkDesc = new Label();
			CBInfoPerk = new ComboBox();
			LabelCondition = new Label();
			LabelProperties = new Label();
			PanelProperties = new Panel();
			PropertyPanel03 = new Panel();
			Desc03 = new Label();
			Name03 = new Label();
			MTB03 = new MaskedTextBox();
			Combo03 = new ComboBox();
			PropertyPanel02 = new Panel();
			Desc02 = new Label();
			Name02 = new Label();
			MTB02 = new MaskedTextBox();
			Combo02 = new ComboBox();
			PropertyPanel01 = new Panel();
			Desc01 = new Label();
			Name01 = new Label();
			MTB01 = new MaskedTextBox();
			Combo01 = new ComboBox();
			BNSave = new Button();
			BNCancel = new Button();
			PanelPerk.SuspendLayout();
			PanelProperties.SuspendLayout();
			PropertyPanel03.SuspendLayout();
			PropertyPanel02.SuspendLayout();
			PropertyPanel01.SuspendLayout();
			SuspendLayout();

			// PanelPerk
			this.PanelPerk.BackColor = System.Drawing.Color.Silver;
			this.PanelPerk.Controls.Add(this.PerkDesc);
			this.PanelPerk.Controls.Add(this.CBInfoPerk);
			this.PanelPerk.Controls.Add(this.LabelCondition);
			this.PanelPerk.Location = new System.Drawing.Point(12, 12);
			this.PanelPerk.Name = "PanelPerk";
			this.PanelPerk.Size = new System.Drawing.Size(380, 55);
			this.PanelPerk.TabIndex = 0;

			// PerkDesc
			this.PerkDesc.AutoSize = true;
			this.PerkDesc.Location = new System.Drawing.Point(119, 32);
			this.PerkDesc.Name = "PerkDesc";
			this.PerkDesc.Size = new System.Drawing.Size(60, 13);
			this.PerkDesc.TabIndex = 4;
			this.PerkDesc.Text = "Description";
			
			// CBInfoPerk
			this.CBInfoPerk.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.CBInfoPerk.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.CBInfoPerk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CBInfoPerk.FormattingEnabled = true;
			this.CBInfoPerk.Items.AddRange(new object[] {
				"None",
				"Attrib_Strength",
				"Attrib_Toughness",
				"Attrib_Dexterity",
				"Attrib_Intelligence",
				"Attrib_Cunning",
				"MaxHP",
				"Hitpoints",
				"MaxGuildEnergy",
				"GuildEnergy",
				"MaxStamina",
				"XP",
				"Soul",
				"LearnPoints",
				"AttributePoints",
				"Level",
				"Bonus_MeleeWeapons",
				"Bonus_RangedWeapons",
				"Bonus_HeavyWeapons",
				"Bonus_Grenades",
				"Bonus_AttackPower",
				"Bonus_ParadePower",
				"Bonus_CritChance",
				"Bonus_RadResist",
				"Bonus_FireResist",
				"Bonus_ColdResist",
				"Bonus_PoisonResist",
				"Bonus_Armor",
				"SocketItemsBonus_Damage",
				"SocketItemsBonus_CrewDamage",
				"SocketItemsBonus_HP",
				"SocketItemsBonus_CrewHP",
				"SocketItemsBonus_HPPerHit",
				"SocketItemsBonus_LowerResistOpponent",
				"SocketItemsBonus_ResistAll",
				"SocketItemsBonus_CritChance",
				"SocketItemsBonus_MonsterXP",
				"SocketItemsBonus_QuestXP",
				"Multiplier_XPBonus",
				"Perk_MeleeWeapons",
				"Perk_RangedWeapons",
				"Perk_HeavyWeapons",
				"Perk_AttackPower",
				"Perk_ParadePower",
				"Perk_CritChance",
				"Perk_Grenades",
				"Perk_JetPackAttack",
				"Perk_MutantKiller",
				"Perk_RobotKiller",
				"Perk_RadResist",
				"Perk_FireResist",
				"Perk_ColdResist",
				"Perk_PoisonResist",
				"Perk_Armor",
				"Perk_Trophies",
				"Perk_Eater",
				"Perk_Adventurer",
				"Perk_6thSense",
				"Perk_ExtraHealth",
				"Perk_ExtraStamina",
				"Perk_Lockpick",
				"Perk_LockpickBreak",
				"Perk_Pickpocket",
				"Perk_Pickpocket2ndTry",
				"Perk_ModifyWeapons",
				"Perk_Jewelry",
				"Perk_Socketry",
				"Perk_Chemistry",
				"Perk_Hacking",
				"Perk_HackingExtraTry",
				"Perk_HackingTime",
				"Perk_Mining",
				"Perk_AttributePoints",
				"Perk_MonsterXP",
				"Perk_BookXP",
				"Perk_QuestXP",
				"Perk_Barter",
				"Perk_SkillCombat",
				"Perk_SkillSurvival",
				"Perk_SkillCrafting",
				"Perk_SkillPersonality",
				"Perk_Party",
				"Perk_Advocat",
				"Perk_AnimalFriend",
				"Perk_ExtraAttribute",
				"Perk_Emotional",
				"Perk_Neutral",
				"Perk_Synthetic",
				"Perk_Berserker",
				"Perk_Magic",
				"Perk_Mana",
				"Perk_EnchantWeapon",
				"Perk_ScatterShot",
				"Perk_SeekingShot",
				"Perk_Camouflage",
				"Perk_ArmorBuff",
				"Perk_MeleeBuff",
				"Perk_HPintoMana",
				"Perk_SummonGhostAnimal",
				"Perk_SenseLife",
				"Perk_PoisonAura",
				"Perk_Heal",
				"Perk_Cleric",
				"Perk_PSI",
				"Perk_Battery",
				"Perk_BuildTechWeapon",
				"Perk_OneManArmy",
				"Perk_Suggestion",
				"Perk_SenseMachines",
				"Perk_Cleansing",
				"Perk_Shield",
				"Perk_RangedBuff",
				"Perk_Phasing",
				"Perk_ForceWave",
				"Perk_LastStand",
				"Perk_Projection",
				"Perk_Outlaw",
				"Perk_SalvageWeapons",
				"Perk_BuildAmmo",
				"Perk_Injector",
				"Perk_BuildMechWeapon",
				"Perk_DrugCapacity",
				"Perk_Regeneration",
				"Perk_Resistance",
				"Perk_RageMode",
				"Perk_ItemSight",
				"Perk_ImmuneToStatuseffects",
				"Perk_HalfDamage",
				"Perk_DoubleDamage",
				"Perk_Animalinstinct",
				"Perk_Jetpack",
				"Perk_GuildEnergyRegeneration",
				"Skill_AttackAbility",
				"Skill_ParadeAbility",
				"Skill_Combat",
				"Skill_Survival",
				"Skill_Crafting",
				"Skill_Personality",
				"Skill_Berserker",
				"Skill_Outlaw",
				"Skill_Cleric",
				"Protection_Armor",
				"Protection_ResistFire",
				"Protection_ResistCold",
				"Protection_ResistPoison",
				"Protection_ResistRad",
				"Protection_ResistLightning",
				"Protection_ResistPSI",
				"Protection_ResistBleed",
				"Protection_ResistExplosive",
				"Protection_ResistReflection",
				"Protection_ResistEMP",
				"Protection_ResistPierce",
				"NPC_Attack_Power",
				"NPC_Attack_Speed",
				"NPC_Ranged_Accuracy_Bonus",
				"NPC_Ranged_Critical_Base",
				"Attrib_Blood",
				"Stat_Blood",
				"Stat_Glory"});
			this.CBInfoPerk.Location = new System.Drawing.Point(122, 6);
			this.CBInfoPerk.Name = "CBInfoPerk";
			this.CBInfoPerk.Size = new System.Drawing.Size(220, 23);
			this.CBInfoPerk.TabIndex = 0;

			// LabelCondition
			this.LabelCondition.AutoSize = true;
			this.LabelCondition.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelCondition.Location = new System.Drawing.Point(4, 9);
			this.LabelCondition.Name = "LabelCondition";
			this.LabelCondition.Size = new System.Drawing.Size(99, 15);
			this.LabelCondition.TabIndex = 0;
			this.LabelCondition.Text = "Required Perk";

			// LabelProperties
			this.LabelProperties.AutoSize = true;
			this.LabelProperties.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelProperties.Location = new System.Drawing.Point(9, 83);
			this.LabelProperties.Name = "LabelProperties";
			this.LabelProperties.Size = new System.Drawing.Size(73, 15);
			this.LabelProperties.TabIndex = 4;
			this.LabelProperties.Text = "Properties";
			
			// PanelProperties
			this.PanelProperties.AutoScroll = true;
			this.PanelProperties.BackColor = System.Drawing.Color.Silver;
			this.PanelProperties.Controls.Add(this.PropertyPanel03);
			this.PanelProperties.Controls.Add(this.PropertyPanel02);
			this.PanelProperties.Controls.Add(this.PropertyPanel01);
			this.PanelProperties.Location = new System.Drawing.Point(12, 101);
			this.PanelProperties.Name = "PanelProperties";
			this.PanelProperties.Size = new System.Drawing.Size(380, 185);
			this.PanelProperties.TabIndex = 1;

			// PropertyPanel03
			this.PropertyPanel03.BackColor = System.Drawing.Color.WhiteSmoke;
			this.PropertyPanel03.Controls.Add(this.Desc03);
			this.PropertyPanel03.Controls.Add(this.Name03);
			this.PropertyPanel03.Controls.Add(this.MTB03);
			this.PropertyPanel03.Controls.Add(this.Combo03);
			this.PropertyPanel03.Location = new System.Drawing.Point(3, 118);
			this.PropertyPanel03.Name = "PropertyPanel03";
			this.PropertyPanel03.Size = new System.Drawing.Size(360, 51);
			this.PropertyPanel03.TabIndex = 5;
			
			// Desc03
			this.Desc03.AutoSize = true;
			this.Desc03.Location = new System.Drawing.Point(116, 29);
			this.Desc03.Name = "Desc03";
			this.Desc03.Size = new System.Drawing.Size(60, 13);
			this.Desc03.TabIndex = 2;
			this.Desc03.Text = "Description";
			
			// Name03
			this.Name03.AutoSize = true;
			this.Name03.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name03.Location = new System.Drawing.Point(3, 9);
			this.Name03.Name = "Name03";
			this.Name03.Size = new System.Drawing.Size(46, 15);
			this.Name03.TabIndex = 0;
			this.Name03.Text = "Default";
			
			// MTB03
			this.MTB03.Location = new System.Drawing.Point(119, 6);
			this.MTB03.Name = "MTB03";
			this.MTB03.Size = new System.Drawing.Size(220, 20);
			this.MTB03.TabIndex = 3;

			// Combo03
			this.Combo03.FormattingEnabled = true;
			this.Combo03.Location = new System.Drawing.Point(119, 5);
			this.Combo03.Name = "Combo03";
			this.Combo03.Size = new System.Drawing.Size(220, 21);
			this.Combo03.TabIndex = 3;

			// PropertyPanel02
			this.PropertyPanel02.BackColor = System.Drawing.Color.WhiteSmoke;
			this.PropertyPanel02.Controls.Add(this.Desc02);
			this.PropertyPanel02.Controls.Add(this.Name02);
			this.PropertyPanel02.Controls.Add(this.MTB02);
			this.PropertyPanel02.Controls.Add(this.Combo02);
			this.PropertyPanel02.Location = new System.Drawing.Point(3, 61);
			this.PropertyPanel02.Name = "PropertyPanel02";
			this.PropertyPanel02.Size = new System.Drawing.Size(360, 51);
			this.PropertyPanel02.TabIndex = 4;
			
			// Desc02
			this.Desc02.AutoSize = true;
			this.Desc02.Location = new System.Drawing.Point(116, 29);
			this.Desc02.Name = "Desc02";
			this.Desc02.Size = new System.Drawing.Size(60, 13);
			this.Desc02.TabIndex = 2;
			this.Desc02.Text = "Description";
			
			// Name02
			this.Name02.AutoSize = true;
			this.Name02.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name02.Location = new System.Drawing.Point(3, 9);
			this.Name02.Name = "Name02";
			this.Name02.Size = new System.Drawing.Size(46, 15);
			this.Name02.TabIndex = 0;
			this.Name02.Text = "Default";
			
			// MTB02
			this.MTB02.Location = new System.Drawing.Point(119, 6);
			this.MTB02.Name = "MTB02";
			this.MTB02.Size = new System.Drawing.Size(220, 20);
			this.MTB02.TabIndex = 2;

			// Combo02
			this.Combo02.FormattingEnabled = true;
			this.Combo02.Location = new System.Drawing.Point(119, 5);
			this.Combo02.Name = "Combo02";
			this.Combo02.Size = new System.Drawing.Size(220, 21);
			this.Combo02.TabIndex = 2;

			// PropertyPanel01
			this.PropertyPanel01.BackColor = System.Drawing.Color.WhiteSmoke;
			this.PropertyPanel01.Controls.Add(this.Desc01);
			this.PropertyPanel01.Controls.Add(this.Name01);
			this.PropertyPanel01.Controls.Add(this.MTB01);
			this.PropertyPanel01.Controls.Add(this.Combo01);
			this.PropertyPanel01.Location = new System.Drawing.Point(3, 4);
			this.PropertyPanel01.Name = "PropertyPanel01";
			this.PropertyPanel01.Size = new System.Drawing.Size(360, 51);
			this.PropertyPanel01.TabIndex = 0;
			
			// Desc01
			this.Desc01.AutoSize = true;
			this.Desc01.Location = new System.Drawing.Point(116, 29);
			this.Desc01.Name = "Desc01";
			this.Desc01.Size = new System.Drawing.Size(60, 13);
			this.Desc01.TabIndex = 2;
			this.Desc01.Text = "Description";
			
			// Name01
			this.Name01.AutoSize = true;
			this.Name01.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name01.Location = new System.Drawing.Point(3, 9);
			this.Name01.Name = "Name01";
			this.Name01.Size = new System.Drawing.Size(46, 15);
			this.Name01.TabIndex = 0;
			this.Name01.Text = "Default";
			
			// MTB01
			this.MTB01.Location = new System.Drawing.Point(119, 6);
			this.MTB01.Name = "MTB01";
			this.MTB01.Size = new System.Drawing.Size(220, 20);
			this.MTB01.TabIndex = 1;

			// Combo01
			this.Combo01.FormattingEnabled = true;
			this.Combo01.Location = new System.Drawing.Point(119, 5);
			this.Combo01.Name = "Combo01";
			this.Combo01.Size = new System.Drawing.Size(220, 21);
			this.Combo01.TabIndex = 1;

			// BNSave
			this.BNSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BNSave.Location = new System.Drawing.Point(300, 319);
			this.BNSave.Name = "BNSave";
			this.BNSave.Size = new System.Drawing.Size(75, 32);
			this.BNSave.TabIndex = 4;
			this.BNSave.Text = "Save";
			this.BNSave.UseVisualStyleBackColor = true;
			this.BNSave.Click += new System.EventHandler(this.BNSave_Click);
			
			// BNCancel
			this.BNCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BNCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BNCancel.Location = new System.Drawing.Point(134, 319);
			this.BNCancel.Name = "BNCancel";
			this.BNCancel.Size = new System.Drawing.Size(75, 32);
			this.BNCancel.TabIndex = 5;
			this.BNCancel.Text = "Cancel";
			this.BNCancel.UseVisualStyleBackColor = true;
			this.BNCancel.Click += new System.EventHandler(this.BNCancel_Click);
			
			// InfoPerkForm
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(425, 395);
			this.Controls.Add(this.BNCancel);
			this.Controls.Add(this.BNSave);
			this.Controls.Add(this.PanelProperties);
			this.Controls.Add(this.LabelProperties);
			this.Controls.Add(this.PanelPerk);
			this.KeyPreview = true;
			this.Name = "InfoPerkForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "InfoPerkForm";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InfoPerk_OnKeyDown);
			PanelPerk.ResumeLayout(false);
			PanelPerk.PerformLayout();
			PanelProperties.ResumeLayout(false);
			PropertyPanel03.ResumeLayout(false);
			PropertyPanel03.PerformLayout();
			PropertyPanel02.ResumeLayout(false);
			PropertyPanel02.PerformLayout();
			PropertyPanel01.ResumeLayout(false);
			PropertyPanel01.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
		
		///////////////////////////////////////////////////////////////////////////////////
		public void ResetToDefault()
		{
			MTB01.HidePromptOnLeave = true;

			// Hide panels in advance, so that we get a nicer resize-pop
			PropertyPanel01.Visible = false;
			PropertyPanel02.Visible = false;
			PropertyPanel03.Visible = false;

			// OPTIONS
			Combo01.Visible = false;
			Combo02.Visible = false;
			Combo03.Visible = false;

			// INTEGERS
			MTB01.Visible = false;
			MTB02.Visible = false;
			MTB03.Visible = false;

			Combo01.Text = "";
			Combo02.Text = "";
			Combo03.Text = "";

			MTB01.Text = "";
			MTB02.Text = "";
			MTB03.Text = "";

			// These sizes are overwritten by ScalePanels(2) below: form height 2*55+250 = 360,
			// properties panel 130, and buttons at y 260.
			this.Height = 300;
			this.PanelProperties.Height = 20;
			this.BNCancel.Location = new System.Drawing.Point(150, 150);
			this.BNSave.Location = new System.Drawing.Point(300, 150);
			this.BNSave.Enabled = true;

			ScalePanels(2);

			Name01.Text = "Value";
			Desc01.Text = "[ int ]";
			MTB01.Visible = true;
			MTB01.Width = 60;
			MTB01.Text = "0";
			// Allows an optional sign or digit, one required digit, then up to seven optional
			// digits, so at most nine characters such as -12345678.
			MTB01.Mask = "#09999999";
			MTB01.PromptChar = ' ';
			MTB01.HidePromptOnLeave = true;
			MTB01.AllowPromptAsInput = false;
			MTB01.BeepOnError = true;
			MTB01.ReadOnly = false;
			MTB01.BackColor = System.Drawing.Color.FromArgb(255, 210, 255, 210);

			Name02.Text = "InvertTest";
			Desc02.Text = "[ bool ]";
			Combo02.Visible = true;
			Combo02.Width = 100;
			Combo02.DropDownStyle = ComboBoxStyle.DropDownList;
			Combo02.Items.Clear();
			// Combo02 is a DropDownList, so its value must be one of these two strings.
			Combo02.Items.AddRange(new object[] {
	 			"False",
	 			"True"});
		}
		
		///////////////////////////////////////////////////////////////////////////////////
		private void ScalePanels(int value)
		{
			// Only three rows exist, so values 4 to 8 resize the form but show no extra row.
			if (value > 8)
			{
				value = 8;
			}

			// Each row adds 55 pixels. For 3 rows the buttons sit at y 315, the form is 415 high
			// and the properties panel is 185.
			int panelDistance = (value * 55) + 150;
			this.Height = (value * 55) + 250;
			this.PanelProperties.Height = (value * 55) + 20;

			switch (value)
			{
				case 0:
					this.PanelProperties.Visible = false;
					this.LabelProperties.Visible = false;
					break;
				case 1:
					this.PanelProperties.Visible = true;
					this.LabelProperties.Visible = true;
					this.PropertyPanel01.Visible = true;
					break;
				case 2:
					this.PanelProperties.Visible = true;
					this.LabelProperties.Visible = true;
					this.PropertyPanel01.Visible = true;
					this.PropertyPanel02.Visible = true;
					break;
				case 3:
					this.PanelProperties.Visible = true;
					this.LabelProperties.Visible = true;
					this.PropertyPanel01.Visible = true;
					this.PropertyPanel02.Visible = true;
					this.PropertyPanel03.Visible = true;
					break;
				default:
					this.PanelProperties.Visible = true;
					this.LabelProperties.Visible = true;
					break;
			}
			this.BNCancel.Location = new System.Drawing.Point(150, panelDistance);
			this.BNSave.Location = new System.Drawing.Point(300, panelDistance);
		}
		
		///////////////////////////////////////////////////////////////////////////////////
		public void LoadGUIFromCommandData()
		{
			// We discard IDs and other dumb stuff
			string perkString = InfoPerkData.Perk;
			// Drops the first eight characters whatever they are, matching the length of the
			// prefix BNSave_Click adds. A name of eight characters or fewer is shown whole.
			if (perkString.Length > 8) // "gESkill_"
			{
				perkString = perkString.Remove(0, 8);
			}
			CBInfoPerk.Text = perkString;
			// This must run after ResetToDefault, which sets MTB01 to 0 and fills Combo02's items.
			MTB01.Text = InfoPerkData.Value;
			Combo02.Text = InfoPerkData.InvertTest;

			// Read-Only fields
			if (InfoPerkEditMode == InfoPerkEditMode.No_edit)
			{
				Combo01.Enabled = false;
				Combo02.Enabled = false;
				Combo03.Enabled = false;
				MTB01.ReadOnly = true;
				MTB02.ReadOnly = true;
				MTB03.ReadOnly = true;
				CBInfoPerk.Enabled = false;
			}
			else
			{
				Combo01.Enabled = true;
				Combo02.Enabled = true;
				Combo03.Enabled = true;
				MTB01.ReadOnly = false;
				MTB02.ReadOnly = false;
				MTB03.ReadOnly = false;
				CBInfoPerk.Enabled = true;
			}
		}
		
		///////////////////////////////////////////////////////////////////////////////////
		private void BNCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}
		
		///////////////////////////////////////////////////////////////////////////////////
		private void BNSave_Click(object sender, System.EventArgs e)
		{
			// Don't save if read-only
			if (InfoPerkEditMode == InfoPerkEditMode.No_edit)
			{
				// Read-only mode leaves InfoPerkData untouched and closes with Cancel.
				BNCancel_Click(sender, e);
			}
			else
			{
				if (Module1.StringIsValid(CBInfoPerk.Text))
				{
					this.DialogResult = System.Windows.Forms.DialogResult.OK;
				}
				else
				{
					MessageForm nopeForm = new MessageForm("Error", "Invalid Perk!");
					nopeForm.ShowDialog();
					nopeForm.Dispose();
					// Returns with the form still open so the perk can be corrected.
					return;
				}

				InfoPerkData.Perk = CBInfoPerk.Text;
				// Puts back the prefix that LoadGUIFromCommandData strips.
				InfoPerkData.Perk = InfoPerkData.Perk.Insert(0, "gESkill_");

				if (Module1.StringIsValid(InfoPerkData.Perk))
				{
					this.DialogResult = System.Windows.Forms.DialogResult.OK;
				}
				
				// Setting DialogResult does not end this handler, so these fields are still
				// written before the form closes.
				InfoPerkData.Value = MTB01.Text;
				InfoPerkData.InvertTest = Combo02.Text;
			}
		}

		///////////////////////////////////////////////////////////////////////////////////
		private void InfoPerk_OnKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			System.Windows.Forms.Keys keyCode = e.KeyCode;
			System.Windows.Forms.Keys modifiers = e.Modifiers;

			// A lone Ctrl or Alt press is ignored, so holding a modifier before S does not bring
			// up the read-only warning.
			if (keyCode == System.Windows.Forms.Keys.ControlKey)
			{
				return;
			}
			if (keyCode == System.Windows.Forms.Keys.Menu)
			{
				return;
			}

			if (modifiers == System.Windows.Forms.Keys.None && keyCode == System.Windows.Forms.Keys.Escape)
			{
				this.BNCancel_Click(sender, e);
			}
			else if (modifiers == System.Windows.Forms.Keys.Control && keyCode == System.Windows.Forms.Keys.S)
			{
				this.BNSave_Click(sender, e);
			}
			// Give error message whenever editing is disallowed
			else if (this.InfoPerkEditMode == InfoPerkEditMode.No_edit)
			{
				// With KeyPreview on, this runs for any other key pressed anywhere in the form.
				MessageForm message = new MessageForm("Caution", "Current permissions: read only.\nPlease enable editmode.");
				message.ShowDialog();
				message.Dispose();
				return;
			}
			else
			{
				return;
			}
		}
	}
}
