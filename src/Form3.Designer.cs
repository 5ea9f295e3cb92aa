namespace WindowsFormsApp3
{
    partial class Form3
    {
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_makevoice = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 48);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(66, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(242, 48);
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(66, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Text = "0KB";
            // 
            // btn_makevoice
            // 
            this.btn_makevoice.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_makevoice.Location = new System.Drawing.Point(233, 90);
            this.btn_makevoice.Name = "btn_makevoice";
            this.btn_makevoice.Size = new System.Drawing.Size(75, 28);
            this.btn_makevoice.Text = "确定";
            // 
            // Form3
            // 
            this.ClientSize = new System.Drawing.Size(320, 130);
            this.ControlBox = false;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_makevoice);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Form3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "语音合成";
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Button btn_makevoice;
    }
}
