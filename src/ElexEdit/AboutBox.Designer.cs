using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.ExceptionServices;
using System.Runtime;

namespace ElexEdit
{
	/// <summary>
	/// Summary for AboutBox.
	/// </summary>
	public class AboutBox : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label AboutText;
		private System.Windows.Forms.Button BNOK;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AboutBox() : base()
		{
			bool initialized = false;
			try
			{
				this.InitializeComponent();
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		private void DisposeComponents()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.AboutText = new System.Windows.Forms.Label();
			this.BNOK = new System.Windows.Forms.Button();
			base.SuspendLayout();
			this.AboutText.AutoSize = true;
			this.AboutText.Location = new System.Drawing.Point(24, 20);
			this.AboutText.Name = "AboutText";
			this.AboutText.Size = new System.Drawing.Size(41, 13);
			this.AboutText.TabIndex = 0;
			this.AboutText.Text = "Default";
			this.BNOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.BNOK.Location = new System.Drawing.Point(74, 84);
			this.BNOK.Name = "BNOK";
			this.BNOK.Size = new System.Drawing.Size(75, 23);
			this.BNOK.TabIndex = 1;
			this.BNOK.Text = "OK";
			this.BNOK.UseVisualStyleBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(214, 131);
			base.Controls.Add(this.BNOK);
			base.Controls.Add(this.AboutText);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			base.Name = "AboutBox";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "About";
			base.Load += AboutBox_OnLoad;
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void AboutBox_OnLoad(object sender, EventArgs e)
		{
			AboutText.Text = "ElexEdit v02c beta by Brirolor.";
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
