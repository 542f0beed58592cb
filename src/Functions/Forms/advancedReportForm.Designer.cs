namespace ReportManager.Functions.Forms
{
    partial class advancedReportForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listView_ReportList = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // listView_ReportList
            // 
            this.listView_ReportList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_ReportList.Location = new System.Drawing.Point(0, 0);
            this.listView_ReportList.Name = "listView_ReportList";
            this.listView_ReportList.Size = new System.Drawing.Size(976, 464);
            this.listView_ReportList.TabIndex = 0;
            this.listView_ReportList.UseCompatibleStateImageBehavior = false;
            this.listView_ReportList.DoubleClick += new System.EventHandler(this.listView_ReportList_DoubleClick);
            this.listView_ReportList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listView_ReportList_KeyUp);
            // 
            // advancedReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.Controls.Add(this.listView_ReportList);
            this.Name = "advancedReportForm";
            this.Size = new System.Drawing.Size(976, 464);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listView_ReportList;
    }
}
