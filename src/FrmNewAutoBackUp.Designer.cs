namespace Cost.FaceForm
{
    partial class FrmNewAutoBackUp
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
            this.ckunlock = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtpath = new System.Windows.Forms.TextBox();
            this.btnbrowse = new System.Windows.Forms.Button();
            this.lblmsg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.ckunlock.Location = new System.Drawing.Point(15, 15);
            this.ckunlock.Name = "ckunlock";
            this.ckunlock.Size = new System.Drawing.Size(200, 20);
            this.ckunlock.Text = "打开工程时自动备份";
            this.label1.Location = new System.Drawing.Point(15, 48);
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.Text = "备份路径:";
            this.txtpath.Location = new System.Drawing.Point(88, 45);
            this.txtpath.Name = "txtpath";
            this.txtpath.Size = new System.Drawing.Size(260, 21);
            this.btnbrowse.Location = new System.Drawing.Point(354, 44);
            this.btnbrowse.Name = "btnbrowse";
            this.btnbrowse.Size = new System.Drawing.Size(75, 23);
            this.btnbrowse.Text = "浏览...";
            this.btnbrowse.Click += new System.EventHandler(this.btnbrowse_Click);
            this.lblmsg.ForeColor = System.Drawing.Color.Red;
            this.lblmsg.Location = new System.Drawing.Point(15, 75);
            this.lblmsg.Name = "lblmsg";
            this.lblmsg.Size = new System.Drawing.Size(414, 20);
            this.ClientSize = new System.Drawing.Size(444, 140);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.ckunlock, this.label1, this.txtpath, this.btnbrowse, this.lblmsg});
            this.Name = "FrmNewAutoBackUp";
            this.Text = "自动备份";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected System.Windows.Forms.CheckBox ckunlock;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtpath;
        private System.Windows.Forms.Button btnbrowse;
        private System.Windows.Forms.Label lblmsg;
    }
}
