/*
 * Modal notice dialog: a fixed-size, screen-centred window whose title and single label come from
 * the constructor, closed by an OK button that returns DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;



namespace ElexEdit
{
	public class MessageForm : Form
	{

		
		public MessageForm(String title, String message){
			// Must run first: it creates the label and sets placeholder texts, which the next two
			// lines replace.
			InitializeComponent();
			this.Text = title;
			LabelMessage.Text = message;
		}
		
		
		private Label LabelMessage;
		private Button BNOK;
		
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
			this.LabelMessage = new System.Windows.Forms.Label();
			this.BNOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// LabelMessage
			// 
			this.LabelMessage.AutoSize = true;
			this.LabelMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelMessage.Location = new System.Drawing.Point(36, 27);
			this.LabelMessage.Name = "LabelMessage";
			this.LabelMessage.Size = new System.Drawing.Size(46, 15);
			this.LabelMessage.TabIndex = 0;
			this.LabelMessage.Text = "Default";
			// 
			// BNOK
			// 
			this.BNOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.BNOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BNOK.Location = new System.Drawing.Point(79, 91);
			this.BNOK.Name = "BNOK";
			this.BNOK.Size = new System.Drawing.Size(75, 23);
			this.BNOK.TabIndex = 1;
			this.BNOK.Text = "OK";
			this.BNOK.UseVisualStyleBackColor = true;
			// 
			// MessageForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(253, 126);
			this.Controls.Add(this.BNOK);
			this.Controls.Add(this.LabelMessage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "MessageForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Title";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
