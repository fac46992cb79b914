namespace Cost.FaceForm
{
    partial class FrmSettingShow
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
            this.grid = new System.Windows.Forms.DataGridView();
            this.pnlbottom = new System.Windows.Forms.Panel();
            this.lblmsg = new System.Windows.Forms.Label();
            this.btnsave = new System.Windows.Forms.Button();
            this.btnadd = new System.Windows.Forms.Button();
            this.pnlbottom.SuspendLayout();
            this.SuspendLayout();
            this.grid.AllowUserToAddRows = false;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Name = "grid";
            this.pnlbottom.Controls.Add(this.lblmsg);
            this.pnlbottom.Controls.Add(this.btnsave);
            this.pnlbottom.Controls.Add(this.btnadd);
            this.pnlbottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlbottom.Height = 32;
            this.lblmsg.Location = new System.Drawing.Point(170, 9);
            this.lblmsg.Name = "lblmsg";
            this.lblmsg.Size = new System.Drawing.Size(400, 20);
            this.btnsave.Location = new System.Drawing.Point(6, 4);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(75, 23);
            this.btnsave.Text = "保存";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            this.btnadd.Location = new System.Drawing.Point(87, 4);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(75, 23);
            this.btnadd.Text = "新增";
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.pnlbottom);
            this.Name = "FrmSettingShow";
            this.pnlbottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.Panel pnlbottom;
        private System.Windows.Forms.Label lblmsg;
        private System.Windows.Forms.Button btnsave;
        private System.Windows.Forms.Button btnadd;
    }
}
