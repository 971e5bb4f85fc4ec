/*
 * Dialog that collects two text values, which callers read back through GetName and GetGUID after
 * it closes. KeyPreview is on, so the form's OnKeyDown sees keystrokes before the focused field
 * does. Escape closes the dialog, Ctrl+S accepts it, and while IsReadOnly is set, unmodified and
 * Shift keystrokes raise a caution dialog. The OK and Cancel buttons set the dialog result
 * directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace ElexEdit
{
	public partial class TemplateBox : Form
	{
		/// <summary>
		/// When true, OnKeyDown warns on unmodified and Shift keystrokes; it starts false, so no
		/// warning appears by default.
		/// </summary>
		bool IsReadOnly = false;
		
		public string GetGUID()
		{
			return MTB02.Text;
		}
		
		public string GetName()
		{
			return MTB01.Text;
		}

		private void OnLoad(Object sender, EventArgs e)
		{
			ToolTip CustomToolTip = new ToolTip();
			CustomToolTip.SetToolTip(BN_Enter, "Press return to get suggestions");
		}
		
		 private void OnKeyDown( object sender, KeyEventArgs e)
	        {
	            Keys code = e.KeyCode;
	            Keys key = e.Modifiers;
	            MessageForm message = null;
	            
	            if(key == Keys.None)
	            {	            	
		            // Escape is tested before IsReadOnly, so it closes the dialog even in
		            // read-only mode.
		            if(code == Keys.Escape)
		            {
		            	Close();
		            }
		            else if(IsReadOnly)
		            {
		            	message = new MessageForm("Caution", "Current permissions: read only.\nPlease enable editmode.");
		            	message.ShowDialog();
		            	// A form shown with ShowDialog is not disposed when it closes, so it is
		            	// released here.
		            	message.Dispose();
		            }
	            }      
	            
	            // Shift combinations also warn in read-only mode, while Ctrl+S closes the dialog
	            // with OK, as the OK button does, whether or not the data is read-only.
	            if(key == Keys.Shift && IsReadOnly)
	            {
	            	message = new MessageForm("Caution", "Current permissions: read only.\nPlease enable editmode.");
		            message.ShowDialog();
		            message.Dispose();
	            }
	            else if(key == Keys.Control && code == Keys.S)
	            {
	            	DialogResult = DialogResult.OK;
	            	Close();
	            }
	            
	           
	        }
	
		
		private Panel PanelProperties;
		
		private Panel PropertyPanel02;
		private Label Desc02;
		private Label Name02;
		private MaskedTextBox MTB02;
		
		private Panel PropertyPanel01;
		private Label Desc01;
		private Label Name01;
		private MaskedTextBox MTB01;

		private Button BNOK;
		private Button BNCancel;
		private Button BN_Enter;		
		
		private System.ComponentModel.Container components = null;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		private void InitializeComponent()
		{
			this.PanelProperties = new System.Windows.Forms.Panel();
			this.PropertyPanel02 = new System.Windows.Forms.Panel();
			this.Desc02 = new System.Windows.Forms.Label();
			this.Name02 = new System.Windows.Forms.Label();
			this.MTB02 = new System.Windows.Forms.MaskedTextBox();
			this.PropertyPanel01 = new System.Windows.Forms.Panel();
			this.Desc01 = new System.Windows.Forms.Label();
			this.Name01 = new System.Windows.Forms.Label();
			this.MTB01 = new System.Windows.Forms.MaskedTextBox();
			this.BNOK = new System.Windows.Forms.Button();
			this.BNCancel = new System.Windows.Forms.Button();
			this.BN_Enter = new System.Windows.Forms.Button();
			this.PanelProperties.SuspendLayout();
			this.PropertyPanel02.SuspendLayout();
			this.PropertyPanel01.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanelProperties
			// 
			this.PanelProperties.AutoScroll = true;
			this.PanelProperties.BackColor = System.Drawing.Color.Silver;
			this.PanelProperties.Controls.Add(this.PropertyPanel02);
			this.PanelProperties.Controls.Add(this.PropertyPanel01);
			this.PanelProperties.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelProperties.Location = new System.Drawing.Point(0, 0);
			this.PanelProperties.Name = "PanelProperties";
			this.PanelProperties.Size = new System.Drawing.Size(415, 137);
			this.PanelProperties.TabIndex = 2;
			// 
			// PropertyPanel02
			// 
			this.PropertyPanel02.BackColor = System.Drawing.Color.WhiteSmoke;
			this.PropertyPanel02.Controls.Add(this.Desc02);
			this.PropertyPanel02.Controls.Add(this.Name02);
			this.PropertyPanel02.Controls.Add(this.MTB02);
			this.PropertyPanel02.Location = new System.Drawing.Point(9, 69);
			this.PropertyPanel02.Name = "PropertyPanel02";
			this.PropertyPanel02.Size = new System.Drawing.Size(394, 51);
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
			this.MTB02.Size = new System.Drawing.Size(260, 20);
			this.MTB02.TabIndex = 2;
			this.MTB02.Leave += new System.EventHandler(this.MTB02_OnLeave);
			// 
			// PropertyPanel01
			// 
			this.PropertyPanel01.BackColor = System.Drawing.Color.WhiteSmoke;
			this.PropertyPanel01.Controls.Add(this.BN_Enter);
			this.PropertyPanel01.Controls.Add(this.Desc01);
			this.PropertyPanel01.Controls.Add(this.Name01);
			this.PropertyPanel01.Controls.Add(this.MTB01);
			this.PropertyPanel01.Location = new System.Drawing.Point(9, 12);
			this.PropertyPanel01.Name = "PropertyPanel01";
			this.PropertyPanel01.Size = new System.Drawing.Size(394, 51);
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
			this.MTB01.Size = new System.Drawing.Size(229, 20);
			this.MTB01.TabIndex = 1;
			this.MTB01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MTB01_OnKeyDown);
			this.MTB01.Leave += new System.EventHandler(this.MTB01_OnLeave);
			// 
			// BNOK
			// 
			this.BNOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.BNOK.Location = new System.Drawing.Point(313, 156);
			this.BNOK.Name = "BNOK";
			this.BNOK.Size = new System.Drawing.Size(75, 23);
			this.BNOK.TabIndex = 3;
			this.BNOK.Text = "OK";
			this.BNOK.UseVisualStyleBackColor = true;
			// 
			// BNCancel
			// 
			this.BNCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BNCancel.Location = new System.Drawing.Point(128, 156);
			this.BNCancel.Name = "BNCancel";
			this.BNCancel.Size = new System.Drawing.Size(75, 23);
			this.BNCancel.TabIndex = 4;
			this.BNCancel.Text = "Cancel";
			this.BNCancel.UseVisualStyleBackColor = true;
			// 
			// BN_Enter
			// 
			this.BN_Enter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BN_Enter.Location = new System.Drawing.Point(349, 6);
			this.BN_Enter.Name = "BN_Enter";
			this.BN_Enter.Size = new System.Drawing.Size(30, 20);
			this.BN_Enter.TabIndex = 3;
			this.BN_Enter.Text = "...";
			this.BN_Enter.UseVisualStyleBackColor = true;
			this.BN_Enter.Click += new System.EventHandler(this.BNEnter_Click);
			// 
			// TemplateBox
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(415, 197);
			this.Controls.Add(this.BNCancel);
			this.Controls.Add(this.BNOK);
			this.Controls.Add(this.PanelProperties);
			this.KeyPreview = true;
			this.Name = "TemplateBox";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "TemplateBox";
			this.Load += new System.EventHandler(this.OnLoad);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
			this.PanelProperties.ResumeLayout(false);
			this.PropertyPanel02.ResumeLayout(false);
			this.PropertyPanel02.PerformLayout();
			this.PropertyPanel01.ResumeLayout(false);
			this.PropertyPanel01.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
