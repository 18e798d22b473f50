namespace customer_interfaces
{
    partial class FrmNum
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNum));
            this.CmdOk = new System.Windows.Forms.Button();
            this.LblNum1 = new System.Windows.Forms.Label();
            this.LblNum2 = new System.Windows.Forms.Label();
            this.TxtNum1 = new System.Windows.Forms.TextBox();
            this.TxtNum2 = new System.Windows.Forms.TextBox();
            this.TxtNum3 = new System.Windows.Forms.TextBox();
            this.LblNum3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // CmdOk
            // 
            this.CmdOk.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdOk.Location = new System.Drawing.Point(127, 102);
            this.CmdOk.Name = "CmdOk";
            this.CmdOk.Size = new System.Drawing.Size(75, 23);
            this.CmdOk.TabIndex = 4;
            this.CmdOk.Text = "OK";
            this.CmdOk.UseVisualStyleBackColor = false;
            this.CmdOk.Click += new System.EventHandler(this.CmdOk_Click);
            // 
            // LblNum1
            // 
            this.LblNum1.AutoSize = true;
            this.LblNum1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNum1.Location = new System.Drawing.Point(5, 13);
            this.LblNum1.Name = "LblNum1";
            this.LblNum1.Size = new System.Drawing.Size(131, 16);
            this.LblNum1.TabIndex = 23;
            this.LblNum1.Text = "Current Serial Number";
            // 
            // LblNum2
            // 
            this.LblNum2.AutoSize = true;
            this.LblNum2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNum2.Location = new System.Drawing.Point(5, 39);
            this.LblNum2.Name = "LblNum2";
            this.LblNum2.Size = new System.Drawing.Size(114, 16);
            this.LblNum2.TabIndex = 24;
            this.LblNum2.Text = "New Serial Number";
            // 
            // TxtNum1
            // 
            this.TxtNum1.Location = new System.Drawing.Point(142, 12);
            this.TxtNum1.Name = "TxtNum1";
            this.TxtNum1.Size = new System.Drawing.Size(171, 20);
            this.TxtNum1.TabIndex = 0;
            // 
            // TxtNum2
            // 
            this.TxtNum2.Location = new System.Drawing.Point(142, 38);
            this.TxtNum2.Name = "TxtNum2";
            this.TxtNum2.Size = new System.Drawing.Size(171, 20);
            this.TxtNum2.TabIndex = 1;
            // 
            // TxtNum3
            // 
            this.TxtNum3.Location = new System.Drawing.Point(142, 64);
            this.TxtNum3.Name = "TxtNum3";
            this.TxtNum3.PasswordChar = '*';
            this.TxtNum3.Size = new System.Drawing.Size(171, 20);
            this.TxtNum3.TabIndex = 3;
            // 
            // LblNum3
            // 
            this.LblNum3.AutoSize = true;
            this.LblNum3.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNum3.Location = new System.Drawing.Point(5, 65);
            this.LblNum3.Name = "LblNum3";
            this.LblNum3.Size = new System.Drawing.Size(118, 16);
            this.LblNum3.TabIndex = 27;
            this.LblNum3.Text = "Distributor Password";
            // 
            // FrmNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(349, 137);
            this.Controls.Add(this.TxtNum3);
            this.Controls.Add(this.LblNum3);
            this.Controls.Add(this.TxtNum2);
            this.Controls.Add(this.TxtNum1);
            this.Controls.Add(this.LblNum2);
            this.Controls.Add(this.LblNum1);
            this.Controls.Add(this.CmdOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmNum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Serial Number";
            this.Load += new System.EventHandler(this.FrmNum_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button CmdOk;
        private System.Windows.Forms.Label LblNum1;
        private System.Windows.Forms.Label LblNum2;
        private System.Windows.Forms.TextBox TxtNum1;
        private System.Windows.Forms.TextBox TxtNum2;
        private System.Windows.Forms.TextBox TxtNum3;
        private System.Windows.Forms.Label LblNum3;
    }
}
