using System;
namespace ReportOrganizer.WinFrm
{
    partial class frmAdminTimer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnTimer1 = new Infragistics.Win.Misc.UltraButton();
            this.btnTimer2 = new Infragistics.Win.Misc.UltraButton();
            this.btnTimer3 = new Infragistics.Win.Misc.UltraButton();
            this.btnTimer4 = new Infragistics.Win.Misc.UltraButton();
            this.btnTimer6 = new Infragistics.Win.Misc.UltraButton();
            this.btnTimer7 = new Infragistics.Win.Misc.UltraButton();
            this.btnTimer1NextIn_Job = new Infragistics.Win.Misc.UltraButton();
            this.btntimer2UpdateModstamp = new Infragistics.Win.Misc.UltraButton();
            this.btntimer3PerformanceFun = new Infragistics.Win.Misc.UltraButton();
            this.btnRefresh = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // btnTimer1
            // 
            this.btnTimer1.Location = new System.Drawing.Point(12, 12);
            this.btnTimer1.Name = "btnTimer1";
            this.btnTimer1.Size = new System.Drawing.Size(470, 23);
            this.btnTimer1.TabIndex = 0;
            this.btnTimer1.Text = "";
            this.btnTimer1.Click += new System.EventHandler(this.btnTimer1_Click);
            // 
            // btnTimer2
            // 
            this.btnTimer2.Location = new System.Drawing.Point(12, 36);
            this.btnTimer2.Name = "btnTimer2";
            this.btnTimer2.Size = new System.Drawing.Size(470, 23);
            this.btnTimer2.TabIndex = 1;
            this.btnTimer2.Text = "";
            this.btnTimer2.Click += new System.EventHandler(this.btnTimer2_Click);
            // 
            // btnTimer3
            // 
            this.btnTimer3.Location = new System.Drawing.Point(12, 60);
            this.btnTimer3.Name = "btnTimer3";
            this.btnTimer3.Size = new System.Drawing.Size(470, 23);
            this.btnTimer3.TabIndex = 2;
            this.btnTimer3.Text = "";
            this.btnTimer3.Click += new System.EventHandler(this.btnTimer3_Click);
            // 
            // btnTimer4
            // 
            this.btnTimer4.Location = new System.Drawing.Point(12, 84);
            this.btnTimer4.Name = "btnTimer4";
            this.btnTimer4.Size = new System.Drawing.Size(470, 23);
            this.btnTimer4.TabIndex = 3;
            this.btnTimer4.Text = "";
            this.btnTimer4.Click += new System.EventHandler(this.btnTimer4_Click);
            // 
            // btnTimer6
            // 
            this.btnTimer6.Location = new System.Drawing.Point(12, 132);
            this.btnTimer6.Name = "btnTimer6";
            this.btnTimer6.Size = new System.Drawing.Size(470, 23);
            this.btnTimer6.TabIndex = 4;
            this.btnTimer6.Text = "";
            this.btnTimer6.Click += new System.EventHandler(this.btnTimer6_Click);
            // 
            // btnTimer7
            // 
            this.btnTimer7.Location = new System.Drawing.Point(12, 156);
            this.btnTimer7.Name = "btnTimer7";
            this.btnTimer7.Size = new System.Drawing.Size(470, 23);
            this.btnTimer7.TabIndex = 4;
            this.btnTimer7.Text = "";
            this.btnTimer7.Click += new System.EventHandler(this.btnTimer7_Click);
            // 
            // btnTimer1NextIn_Job
            // 
            this.btnTimer1NextIn_Job.Location = new System.Drawing.Point(12, 202);
            this.btnTimer1NextIn_Job.Name = "btnTimer1NextIn_Job";
            this.btnTimer1NextIn_Job.Size = new System.Drawing.Size(470, 23);
            this.btnTimer1NextIn_Job.TabIndex = 4;
            this.btnTimer1NextIn_Job.Text = "";
            this.btnTimer1NextIn_Job.Click += new System.EventHandler(this.btnTimer1NextIn_Job_Click);
            // 
            // btntimer2UpdateModstamp
            // 
            this.btntimer2UpdateModstamp.Location = new System.Drawing.Point(12, 226);
            this.btntimer2UpdateModstamp.Name = "btntimer2UpdateModstamp";
            this.btntimer2UpdateModstamp.Size = new System.Drawing.Size(470, 23);
            this.btntimer2UpdateModstamp.TabIndex = 4;
            this.btntimer2UpdateModstamp.Text = "";
            this.btntimer2UpdateModstamp.Click += new System.EventHandler(this.btntimer2UpdateModstamp_Click);
            // 
            // btntimer3PerformanceFun
            // 
            this.btntimer3PerformanceFun.Location = new System.Drawing.Point(12, 250);
            this.btntimer3PerformanceFun.Name = "btntimer3PerformanceFun";
            this.btntimer3PerformanceFun.Size = new System.Drawing.Size(470, 23);
            this.btntimer3PerformanceFun.TabIndex = 4;
            this.btntimer3PerformanceFun.Text = "";
            this.btntimer3PerformanceFun.Click += new System.EventHandler(this.btntimer3PerformanceFun_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(488, 12);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(173, 261);
            this.btnRefresh.TabIndex = 5;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // frmAdminTimer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btntimer3PerformanceFun);
            this.Controls.Add(this.btntimer2UpdateModstamp);
            this.Controls.Add(this.btnTimer1NextIn_Job);
            this.Controls.Add(this.btnTimer7);
            this.Controls.Add(this.btnTimer6);
            this.Controls.Add(this.btnTimer4);
            this.Controls.Add(this.btnTimer3);
            this.Controls.Add(this.btnTimer2);
            this.Controls.Add(this.btnTimer1);
            this.Name = "frmAdminTimer";
            this.Text = "frmAdminTimer";
            this.Load += new System.EventHandler(this.frmAdminTimer_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton btnTimer1;
        private Infragistics.Win.Misc.UltraButton btnTimer2;
        private Infragistics.Win.Misc.UltraButton btnTimer3;
        private Infragistics.Win.Misc.UltraButton btnTimer4;
        private Infragistics.Win.Misc.UltraButton btnTimer6;
        private Infragistics.Win.Misc.UltraButton btnTimer7;
        private Infragistics.Win.Misc.UltraButton btnTimer1NextIn_Job;
        private Infragistics.Win.Misc.UltraButton btntimer2UpdateModstamp;
        private Infragistics.Win.Misc.UltraButton btntimer3PerformanceFun;
        private Infragistics.Win.Misc.UltraButton btnRefresh;
    }
}
