using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.ExceptionServices;
using System.Runtime;

namespace ElexEdit
{
	/// <summary>
	/// Summary for CreditBox.
	/// </summary>
	public class CreditBox : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label CreditsText;
		private System.Windows.Forms.Button BNOK;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CreditBox() : base()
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
			this.BNOK = new System.Windows.Forms.Button();
			this.CreditsText = new System.Windows.Forms.Label();
			base.SuspendLayout();
			this.BNOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.BNOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.BNOK.Location = new System.Drawing.Point(117, 185);
			this.BNOK.Name = "BNOK";
			this.BNOK.Size = new System.Drawing.Size(75, 25);
			this.BNOK.TabIndex = 0;
			this.BNOK.Text = "OK";
			this.BNOK.UseVisualStyleBackColor = true;
			this.CreditsText.AutoSize = true;
			this.CreditsText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.CreditsText.Location = new System.Drawing.Point(27, 33);
			this.CreditsText.Name = "CreditsText";
			this.CreditsText.Size = new System.Drawing.Size(46, 15);
			this.CreditsText.TabIndex = 1;
			this.CreditsText.Text = "Default";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(344, 234);
			base.Controls.Add(this.CreditsText);
			base.Controls.Add(this.BNOK);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			base.Name = "CreditBox";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "CreditBox";
			base.Load += OnLoad;
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void OnLoad(object sender, EventArgs e)
		{
			CreditsText.Text = "Thanks to...\n\n - QuietStorm and his tool G3IQ for inspiration.\n\n - Tobias, who introduced me to gothic3 modding.\n\n - lampwick42 for testing the initial application.\n\n - Piranha Bytes for Elex - another great game.";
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
