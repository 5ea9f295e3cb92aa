namespace WindowsFormsApp3
{
    partial class FormVersion
    {
        private void InitializeComponent()
        {
            this.lab_current = new System.Windows.Forms.Label();
            this.lab_latest = new System.Windows.Forms.Label();
            this.lab_tip = new System.Windows.Forms.Label();
            this.btn_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lab_current
            // 
            this.lab_current.Location = new System.Drawing.Point(12, 12);
            this.lab_current.Name = "lab_current";
            this.lab_current.Size = new System.Drawing.Size(296, 20);
            // 
            // lab_latest
            // 
            this.lab_latest.Location = new System.Drawing.Point(12, 36);
            this.lab_latest.Name = "lab_latest";
            this.lab_latest.Size = new System.Drawing.Size(296, 20);
            // 
            // lab_tip
            // 
            this.lab_tip.Location = new System.Drawing.Point(12, 60);
            this.lab_tip.Name = "lab_tip";
            this.lab_tip.Size = new System.Drawing.Size(296, 20);
            // 
            // btn_ok
            // 
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_ok.Location = new System.Drawing.Point(233, 88);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 28);
            this.btn_ok.Text = "确定";
            // 
            // FormVersion
            // 
            this.AcceptButton = this.btn_ok;
            this.ClientSize = new System.Drawing.Size(320, 128);
            this.Controls.Add(this.lab_current);
            this.Controls.Add(this.lab_latest);
            this.Controls.Add(this.lab_tip);
            this.Controls.Add(this.btn_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVersion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "版本检测";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lab_current;
        private System.Windows.Forms.Label lab_latest;
        private System.Windows.Forms.Label lab_tip;
        private System.Windows.Forms.Button btn_ok;
    }
}
