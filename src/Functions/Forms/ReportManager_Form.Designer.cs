namespace ReportManager.Functions.Forms
{
    partial class ReportManager_Form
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("Danh sách nhân viên", 1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("Danh sách bệnh nhân", 2);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("Danh sách bệnh nhân nợ tiền", 3);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("Bảng lương nhân viên", 4);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("Tóm tắt chi tiêu", 5);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("Báo cáo tổng hợp bệnh nhân", 0);
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("Báo cáo chi Labo", 8);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportManager_Form));
            this.listView_ReportList = new System.Windows.Forms.ListView();
            this.imageList_LargeIcon = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // listView_ReportList
            // 
            this.listView_ReportList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            listViewItem1.ToolTipText = "Danh sách nhân viên";
            listViewItem2.ToolTipText = "Danh sách bệnh nhân";
            listViewItem3.ToolTipText = "Danh sách bệnh nhân nợ tiền";
            listViewItem4.ToolTipText = "Bảng lương nhân viên";
            listViewItem5.ToolTipText = "Tóm tắt chi tiêu";
            listViewItem6.ToolTipText = "Báo cáo tổng hợp bệnh nhân";
            listViewItem7.ToolTipText = "Báo cáo chi Labo";
            this.listView_ReportList.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7});
            this.listView_ReportList.LargeImageList = this.imageList_LargeIcon;
            this.listView_ReportList.Location = new System.Drawing.Point(3, 3);
            this.listView_ReportList.Name = "listView_ReportList";
            this.listView_ReportList.Size = new System.Drawing.Size(970, 458);
            this.listView_ReportList.TabIndex = 0;
            this.listView_ReportList.UseCompatibleStateImageBehavior = false;
            this.listView_ReportList.DoubleClick += new System.EventHandler(this.listView_ReportList_DoubleClick);
            this.listView_ReportList.SelectedIndexChanged += new System.EventHandler(this.listView_ReportList_SelectedIndexChanged);
            this.listView_ReportList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listView_ReportList_KeyUp);
            // 
            // imageList_LargeIcon
            // 
            this.imageList_LargeIcon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_LargeIcon.ImageStream")));
            this.imageList_LargeIcon.TransparentColor = System.Drawing.Color.Empty;
            this.imageList_LargeIcon.Images.SetKeyName(0, "RP_05");
            this.imageList_LargeIcon.Images.SetKeyName(1, "RP_06");
            this.imageList_LargeIcon.Images.SetKeyName(2, "RP_01");
            this.imageList_LargeIcon.Images.SetKeyName(3, "RP_02");
            this.imageList_LargeIcon.Images.SetKeyName(4, "RP_03");
            this.imageList_LargeIcon.Images.SetKeyName(5, "RP_04");
            this.imageList_LargeIcon.Images.SetKeyName(6, "RP_07");
            this.imageList_LargeIcon.Images.SetKeyName(7, "RP_08");
            this.imageList_LargeIcon.Images.SetKeyName(8, "RP_09");
            // 
            // ReportManager_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.Controls.Add(this.listView_ReportList);
            this.Name = "ReportManager_Form";
            this.Size = new System.Drawing.Size(976, 464);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listView_ReportList;
        private System.Windows.Forms.ImageList imageList_LargeIcon;
    }
}
