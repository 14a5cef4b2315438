/*
 * A fixed-size modal dialog with two text boxes. Through AcceptButton and CancelButton, Enter and
 * Esc close it with OK or Cancel.
 */
using System.Windows.Forms;

namespace ralrolia {
    /// <summary>
    /// File > License: the company name and the license key; Form1 checks them.
    /// </summary>
    public class license : Form {
        public license(Form1 form) {
            InitializeComponent();
        }

        private void InitializeComponent() {
            this.label_company = new System.Windows.Forms.Label();
            this.textBox_company = new System.Windows.Forms.TextBox();
            this.label_key = new System.Windows.Forms.Label();
            this.textBox_key = new System.Windows.Forms.TextBox();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_company
            // 
            this.label_company.AutoSize = true;
            this.label_company.Location = new System.Drawing.Point(12, 15);
            this.label_company.Name = "label_company";
            this.label_company.Text = "Company:";
            // 
            // textBox_company
            // 
            this.textBox_company.Location = new System.Drawing.Point(90, 12);
            this.textBox_company.Name = "textBox_company";
            this.textBox_company.Size = new System.Drawing.Size(220, 20);
            this.textBox_company.TabIndex = 0;
            // 
            // label_key
            // 
            this.label_key.AutoSize = true;
            this.label_key.Location = new System.Drawing.Point(12, 45);
            this.label_key.Name = "label_key";
            this.label_key.Text = "License key:";
            // 
            // textBox_key
            // 
            this.textBox_key.Location = new System.Drawing.Point(90, 42);
            this.textBox_key.Name = "textBox_key";
            this.textBox_key.Size = new System.Drawing.Size(220, 20);
            this.textBox_key.TabIndex = 1;
            // 
            // button_ok
            // 
            this.button_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_ok.Location = new System.Drawing.Point(154, 78);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 23);
            this.button_ok.TabIndex = 2;
            this.button_ok.Text = "OK";
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(235, 78);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 3;
            this.button_cancel.Text = "Cancel";
            // 
            // license
            // 
            this.AcceptButton = this.button_ok;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(324, 113);
            this.Controls.Add(this.label_company);
            this.Controls.Add(this.textBox_company);
            this.Controls.Add(this.label_key);
            this.Controls.Add(this.textBox_key);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.button_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "license";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "License";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_company;
        /// <summary>
        /// Public so the caller can read the entered values once ShowDialog returns.
        /// </summary>
        public System.Windows.Forms.TextBox textBox_company;
        private System.Windows.Forms.Label label_key;
        public System.Windows.Forms.TextBox textBox_key;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
    }
}
