/*
 * Shows a fixed, topmost, screen-centered form with a caller's title and message and Yes and No
 * buttons, whose DialogResult values end ShowDialog and report which was pressed.
 */
using System.Windows.Forms;

namespace ElexEdit
{
    public class UserDialog : Form
    {
        private System.Windows.Forms.Label LabelDialog;
        private System.Windows.Forms.Button BNNo;
        private System.Windows.Forms.Button BNYes;
        private System.ComponentModel.Container components = null;

        public UserDialog(string title, string dialog)
        {
            //デザイナによる初期化処理
            InitializeComponent();

            // These assignments must follow InitializeComponent, which sets the placeholders
            // "Title" and "Default".
            Text = title;
            LabelDialog.Text = dialog;
        }

        private void DisposeComponents()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        private void InitializeComponent()
        {
            this.LabelDialog = new System.Windows.Forms.Label();
            this.BNNo = new System.Windows.Forms.Button();
            this.BNYes = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LabelDialog
            // 
            this.LabelDialog.AutoSize = true;
            this.LabelDialog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDialog.Location = new System.Drawing.Point(28, 26);
            this.LabelDialog.Name = "LabelDialog";
            this.LabelDialog.Size = new System.Drawing.Size(46, 15);
            this.LabelDialog.TabIndex = 0;
            this.LabelDialog.Text = "Default";
            // 
            // BNNo
            // 
            this.BNNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.BNNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BNNo.Location = new System.Drawing.Point(132, 86);
            this.BNNo.Name = "BNNo";
            this.BNNo.Size = new System.Drawing.Size(75, 23);
            this.BNNo.TabIndex = 1;
            this.BNNo.Text = "No";
            this.BNNo.UseVisualStyleBackColor = true;
            // 
            // BNYes
            // 
            this.BNYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.BNYes.Location = new System.Drawing.Point(31, 86);
            this.BNYes.Name = "BNYes";
            this.BNYes.Size = new System.Drawing.Size(75, 23);
            this.BNYes.TabIndex = 2;
            this.BNYes.Text = "Yes";
            this.BNYes.UseVisualStyleBackColor = true;
            // 
            // UserDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(248, 131);
            this.Controls.Add(this.BNYes);
            this.Controls.Add(this.BNNo);
            this.Controls.Add(this.LabelDialog);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "UserDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Title";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The finally block ensures the base form is disposed even if disposing the
                    // components throws.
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
