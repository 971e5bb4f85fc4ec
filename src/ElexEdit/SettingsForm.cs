/*
 * Settings dialog with one General tab showing the path to elexresman.exe and the program used to
 * show help. OnLoad copies both values from the static Settings class into the text boxes. The
 * Save and Cancel buttons carry OK and Cancel dialog results. KeyPreview makes the form see key
 * presses before its controls, so OnKeyDown can send Escape to the cancel handler and Ctrl+S to
 * the save handler.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace ElexEdit
{
    public partial class SettingsForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TabPage TabPagePath;
        private System.Windows.Forms.Button BNSave;
        private System.Windows.Forms.Button BNCancel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label LabelPath03;
        private System.Windows.Forms.MaskedTextBox MTBHelpExe;
        private System.Windows.Forms.Label LabelPath02;
        private System.Windows.Forms.Label LabelPath01;
        private System.Windows.Forms.MaskedTextBox MTBelexresmanPath;
        private System.Windows.Forms.TabControl TabControl;
        private System.ComponentModel.Container components = null;

        public SettingsForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.TabPagePath = new System.Windows.Forms.TabPage();
            this.BNSave = new System.Windows.Forms.Button();
            this.BNCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LabelPath03 = new System.Windows.Forms.Label();
            this.MTBHelpExe = new System.Windows.Forms.MaskedTextBox();
            this.LabelPath02 = new System.Windows.Forms.Label();
            this.LabelPath01 = new System.Windows.Forms.Label();
            this.MTBelexresmanPath = new System.Windows.Forms.MaskedTextBox();
            this.TabControl = new System.Windows.Forms.TabControl();
            this.TabPagePath.SuspendLayout();
            this.panel1.SuspendLayout();
            this.TabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabPagePath
            // 
            this.TabPagePath.Controls.Add(this.BNSave);
            this.TabPagePath.Controls.Add(this.BNCancel);
            this.TabPagePath.Controls.Add(this.panel1);
            this.TabPagePath.Location = new System.Drawing.Point(4, 22);
            this.TabPagePath.Name = "TabPagePath";
            this.TabPagePath.Padding = new System.Windows.Forms.Padding(3);
            this.TabPagePath.Size = new System.Drawing.Size(416, 294);
            this.TabPagePath.TabIndex = 0;
            this.TabPagePath.Text = "General";
            this.TabPagePath.UseVisualStyleBackColor = true;
            // 
            // BNSave
            // 
            this.BNSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BNSave.Location = new System.Drawing.Point(238, 155);
            this.BNSave.Name = "BNSave";
            this.BNSave.Size = new System.Drawing.Size(75, 23);
            this.BNSave.TabIndex = 2;
            this.BNSave.Text = "Save";
            this.BNSave.UseVisualStyleBackColor = true;
            this.BNSave.Click += new System.EventHandler(this.BNSave_Click);
            // 
            // BNCancel
            // 
            this.BNCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BNCancel.Location = new System.Drawing.Point(92, 155);
            this.BNCancel.Name = "BNCancel";
            this.BNCancel.Size = new System.Drawing.Size(75, 23);
            this.BNCancel.TabIndex = 1;
            this.BNCancel.Text = "Cancel";
            this.BNCancel.UseVisualStyleBackColor = true;
            this.BNCancel.Click += new System.EventHandler(this.BNCancel_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Controls.Add(this.LabelPath03);
            this.panel1.Controls.Add(this.MTBHelpExe);
            this.panel1.Controls.Add(this.LabelPath02);
            this.panel1.Controls.Add(this.LabelPath01);
            this.panel1.Controls.Add(this.MTBelexresmanPath);
            this.panel1.Location = new System.Drawing.Point(7, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(403, 128);
            this.panel1.TabIndex = 0;
            // 
            // LabelPath03
            // 
            this.LabelPath03.AutoSize = true;
            this.LabelPath03.Location = new System.Drawing.Point(220, 88);
            this.LabelPath03.Name = "LabelPath03";
            this.LabelPath03.Size = new System.Drawing.Size(86, 13);
            this.LabelPath03.TabIndex = 5;
            this.LabelPath03.Text = "e.g. \"firefox.exe\"";
            // 
            // MTBHelpExe
            // 
            this.MTBHelpExe.Location = new System.Drawing.Point(17, 85);
            this.MTBHelpExe.Name = "MTBHelpExe";
            this.MTBHelpExe.Size = new System.Drawing.Size(197, 20);
            this.MTBHelpExe.TabIndex = 4;
            // 
            // LabelPath02
            // 
            this.LabelPath02.AutoSize = true;
            this.LabelPath02.Location = new System.Drawing.Point(14, 68);
            this.LabelPath02.Name = "LabelPath02";
            this.LabelPath02.Size = new System.Drawing.Size(84, 13);
            this.LabelPath02.TabIndex = 3;
            this.LabelPath02.Text = "Show Help with:";
            // 
            // LabelPath01
            // 
            this.LabelPath01.AutoSize = true;
            this.LabelPath01.Location = new System.Drawing.Point(14, 14);
            this.LabelPath01.Name = "LabelPath01";
            this.LabelPath01.Size = new System.Drawing.Size(234, 13);
            this.LabelPath01.TabIndex = 1;
            this.LabelPath01.Text = "Path to ElexResourceManager (elexresman.exe)";
            // 
            // MTBelexresmanPath
            // 
            this.MTBelexresmanPath.Location = new System.Drawing.Point(17, 30);
            this.MTBelexresmanPath.Name = "MTBelexresmanPath";
            this.MTBelexresmanPath.Size = new System.Drawing.Size(368, 20);
            this.MTBelexresmanPath.TabIndex = 0;
            // 
            // TabControl
            // 
            this.TabControl.Controls.Add(this.TabPagePath);
            this.TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl.Location = new System.Drawing.Point(0, 0);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(424, 320);
            this.TabControl.TabIndex = 0;
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 320);
            this.Controls.Add(this.TabControl);
            this.KeyPreview = true;
            this.Name = "SettingsForm";
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.OnLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.TabPagePath.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.TabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void BNCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void OnLoad(object sender, System.EventArgs e)
        {
            // This runs on the Load event, so the boxes show the Settings values at the time the
            // form is first displayed.
            MTBelexresmanPath.Text = Settings.path_elexresman;
            MTBHelpExe.Text        = Settings.exe_showhelp;
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            var key = e.KeyCode;
            var mod = e.Modifiers;

            // Modifiers must match exactly: Ctrl+Shift+S has the modifiers Control|Shift, which
            // matches neither case, so it is ignored.
            switch(mod)
            {
                case Keys.None : switch(key) // no modifier
                                {
                                    // Escape takes the same path as a click on the Cancel button.
                                    case Keys.Escape : BNCancel_Click(sender, e); break;
                                }
                break;
                case Keys.Control : switch(key)
                                    {
                                        case Keys.S : BNSave_Click(sender,e); break;
                                    }
                break;
            }
        }           
    }
}
