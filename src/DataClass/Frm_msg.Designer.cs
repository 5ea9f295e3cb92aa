namespace DataClass
{
    partial class Frm_msg
    {
        private void InitializeComponent()
        {
            this.lab_msg = new System.Windows.Forms.Label();
            this.btn_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lab_msg
            // 
            this.lab_msg.Location = new System.Drawing.Point(12, 12);
            this.lab_msg.Name = "lab_msg";
            this.lab_msg.Size = new System.Drawing.Size(296, 80);
            this.lab_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_ok
            // 
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_ok.Location = new System.Drawing.Point(122, 100);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 28);
            this.btn_ok.Text = "确定";
            // 
            // Frm_msg
            // 
            this.AcceptButton = this.btn_ok;
            this.ClientSize = new System.Drawing.Size(320, 140);
            this.Controls.Add(this.lab_msg);
            this.Controls.Add(this.btn_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_msg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lab_msg;
        private System.Windows.Forms.Button btn_ok;
    }
}
