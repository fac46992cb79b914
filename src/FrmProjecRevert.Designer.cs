namespace Cost.FaceForm
{
    partial class FrmProjecRevert
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.lstbackup = new System.Windows.Forms.ListBox();
            this.lblmsg = new System.Windows.Forms.Label();
            this.btnrevert = new System.Windows.Forms.Button();
            this.btncancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Size = new System.Drawing.Size(300, 20);
            this.label1.Text = "选择要还原的备份:";
            this.lstbackup.Location = new System.Drawing.Point(12, 35);
            this.lstbackup.Name = "lstbackup";
            this.lstbackup.Size = new System.Drawing.Size(360, 184);
            this.lblmsg.ForeColor = System.Drawing.Color.Red;
            this.lblmsg.Location = new System.Drawing.Point(12, 226);
            this.lblmsg.Name = "lblmsg";
            this.lblmsg.Size = new System.Drawing.Size(360, 20);
            this.btnrevert.Location = new System.Drawing.Point(216, 250);
            this.btnrevert.Name = "btnrevert";
            this.btnrevert.Size = new System.Drawing.Size(75, 23);
            this.btnrevert.Text = "还原";
            this.btnrevert.Click += new System.EventHandler(this.btnrevert_Click);
            this.btncancel.Location = new System.Drawing.Point(297, 250);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(75, 23);
            this.btncancel.Text = "取消";
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            this.CancelButton = this.btncancel;
            this.ClientSize = new System.Drawing.Size(384, 285);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label1, this.lstbackup, this.lblmsg, this.btnrevert, this.btncancel});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProjecRevert";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "还原工程";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox lstbackup;
        private System.Windows.Forms.Label lblmsg;
        private System.Windows.Forms.Button btnrevert;
        private System.Windows.Forms.Button btncancel;
    }
}
