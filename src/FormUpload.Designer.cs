namespace WindowsFormsApp3
{
    partial class FormUpload
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.btn_yes = new System.Windows.Forms.Button();
            this.btn_reg = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(296, 50);
            this.label1.Text = "您使用的是未注册版本，注册后可合成32676个文字。是否继续下载？";
            // 
            // btn_yes
            // 
            this.btn_yes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btn_yes.Location = new System.Drawing.Point(71, 70);
            this.btn_yes.Name = "btn_yes";
            this.btn_yes.Size = new System.Drawing.Size(75, 28);
            this.btn_yes.Text = "继续下载";
            // 
            // btn_reg
            // 
            this.btn_reg.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btn_reg.Location = new System.Drawing.Point(152, 70);
            this.btn_reg.Name = "btn_reg";
            this.btn_reg.Size = new System.Drawing.Size(75, 28);
            this.btn_reg.Text = "注册";
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(233, 70);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 28);
            this.btn_cancel.Text = "取消";
            // 
            // FormUpload
            // 
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(320, 110);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_yes);
            this.Controls.Add(this.btn_reg);
            this.Controls.Add(this.btn_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUpload";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "提示";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_yes;
        private System.Windows.Forms.Button btn_reg;
        private System.Windows.Forms.Button btn_cancel;
    }
}
