using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace customer_interfaces
{
    public partial class FrmSpHead : System.Windows.Forms.Form
    {

        #region Member Variables

        private System.ComponentModel.IContainer components = null;

        private ComboBox LstType;

        private ComboBox LstPath;

        private ComboBox LstSize;

        private TextBox TxtType;

        private TextBox TxtPath;

        private TextBox TxtSize;

        private Button CmdOk;

        private Label LblType;

        private Label label1;

        private Label label2;

        #endregion 

        #region Event Handling

        protected override void Dispose(bool disposing) // Dispose objects used in the component
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LstType = new System.Windows.Forms.ComboBox();
            this.LstPath = new System.Windows.Forms.ComboBox();
            this.LstSize = new System.Windows.Forms.ComboBox();
            this.TxtType = new System.Windows.Forms.TextBox();
            this.TxtPath = new System.Windows.Forms.TextBox();
            this.TxtSize = new System.Windows.Forms.TextBox();
            this.CmdOk = new System.Windows.Forms.Button();
            this.LblType = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LstType
            // 
            this.LstType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LstType.FormattingEnabled = true;
            this.LstType.Items.AddRange(new object[] {
            "Full Size",
            "Special",
            "Rev-Adj"});
            this.LstType.Location = new System.Drawing.Point(71, 65);
            this.LstType.Name = "LstType";
            this.LstType.Size = new System.Drawing.Size(121, 21);
            this.LstType.TabIndex = 1;
            this.LstType.Tag = "";
            this.LstType.Text = "Head Type";
            this.LstType.SelectedIndexChanged += new System.EventHandler(this.LstType_SelectedIndexChanged);
            // 
            // LstPath
            // 
            this.LstPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LstPath.FormattingEnabled = true;
            this.LstPath.Items.AddRange(new object[] {
            "P1",
            "P2",
            "BOTH"});
            this.LstPath.Location = new System.Drawing.Point(71, 92);
            this.LstPath.Name = "LstPath";
            this.LstPath.Size = new System.Drawing.Size(121, 21);
            this.LstPath.TabIndex = 2;
            this.LstPath.Tag = "";
            this.LstPath.Text = "Path";
            this.LstPath.SelectedIndexChanged += new System.EventHandler(this.LstPath_SelectedIndexChanged);
            // 
            // LstSize
            // 
            this.LstSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LstSize.FormattingEnabled = true;
            this.LstSize.Items.AddRange(new object[] {
            "2.0",
            "2.125",
            "2.5",
            "2.7",
            "3.0",
            "3.25"});
            this.LstSize.Location = new System.Drawing.Point(71, 119);
            this.LstSize.Name = "LstSize";
            this.LstSize.Size = new System.Drawing.Size(121, 21);
            this.LstSize.TabIndex = 3;
            this.LstSize.Tag = "";
            this.LstSize.Text = "Stock Size";
            this.LstSize.SelectedIndexChanged += new System.EventHandler(this.LstSize_SelectedIndexChanged);
            // 
            // TxtType
            // 
            this.TxtType.Location = new System.Drawing.Point(10, 27);
            this.TxtType.Name = "TxtType";
            this.TxtType.Size = new System.Drawing.Size(64, 20);
            this.TxtType.TabIndex = 4;
            this.TxtType.TabStop = false;
            // 
            // TxtPath
            // 
            this.TxtPath.Location = new System.Drawing.Point(102, 27);
            this.TxtPath.Name = "TxtPath";
            this.TxtPath.Size = new System.Drawing.Size(64, 20);
            this.TxtPath.TabIndex = 5;
            this.TxtPath.TabStop = false;
            // 
            // TxtSize
            // 
            this.TxtSize.Location = new System.Drawing.Point(192, 27);
            this.TxtSize.Name = "TxtSize";
            this.TxtSize.Size = new System.Drawing.Size(64, 20);
            this.TxtSize.TabIndex = 6;
            this.TxtSize.TabStop = false;
            // 
            // CmdOk
            // 
            this.CmdOk.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdOk.Location = new System.Drawing.Point(91, 159);
            this.CmdOk.Name = "CmdOk";
            this.CmdOk.Size = new System.Drawing.Size(75, 23);
            this.CmdOk.TabIndex = 4;
            this.CmdOk.Text = "OK";
            this.CmdOk.UseVisualStyleBackColor = false;
            this.CmdOk.Click += new System.EventHandler(this.CmdOk_Click);
            // 
            // LblType
            // 
            this.LblType.AutoSize = true;
            this.LblType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblType.Location = new System.Drawing.Point(25, 8);
            this.LblType.Name = "LblType";
            this.LblType.Size = new System.Drawing.Size(37, 15);
            this.LblType.TabIndex = 23;
            this.LblType.Text = "Type";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(115, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 15);
            this.label1.TabIndex = 24;
            this.label1.Text = "Path";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(203, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 15);
            this.label2.TabIndex = 25;
            this.label2.Text = "Size";
            // 
            // FrmSpHead
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(268, 194);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LblType);
            this.Controls.Add(this.CmdOk);
            this.Controls.Add(this.TxtSize);
            this.Controls.Add(this.TxtPath);
            this.Controls.Add(this.TxtType);
            this.Controls.Add(this.LstSize);
            this.Controls.Add(this.LstPath);
            this.Controls.Add(this.LstType);
            this.Name = "FrmSpHead";
            this.Text = "FrmSpHead";
            this.Load += new System.EventHandler(this.FrmSpHead_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
