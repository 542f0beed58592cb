/*
 * Builds the report module's menu page, where two header links switch between a basic and an
 * advanced section and each report link below asks the module to activate a report function by its
 * ID. Init tags the two section functions with their header links and subscribes to the module's
 * activate and deactivate events. Whenever a tagged section function turns on, the handler
 * highlights its link and swaps which body links are visible; turning off clears the highlight.
 * FormContainer exposes the controls of a hidden panel as the container for forms.
 */
namespace ReportManager
{
    using BaseImplementModule.Commons.Forms;
    using BaseImplementModule.Commons.Functions;
    using GenericCommandLink;
    using ReportManager.Functions;
    using ReportManager.Functions.Forms;
    using ReportManager.Properties;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// The base class supplies Module and headerPanel_FunctionButton, and Init must run after
    /// construction before the section links and event hooks work.
    /// </summary>
    public class FormSpaceHolder : BaseFormSpaceHolder
    {
        private CommandLink bangLuongNV;
        private CommandLink bntBaoCaoLichHen;
        private CommandLink bntChiVatLieu;
        private CommandLink bntDsNhanVien;
        private CommandLink bntEventLog;
        private CommandLink bntThuChi;
        private CommandLink CongNoBN;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose relies on the base
        /// call to dispose the child controls.
        /// </summary>
        private IContainer components = null;
        private CommandLink dsBenhNhan;
        private CommandLink fCoBan;
        private CommandLink fNangCao;
        private Panel panel_forms;
        private CommandLink TTcuaBN;
        private CommandLink TTtheoNV;

        public FormSpaceHolder()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each report link handler only passes a fixed function ID to the module; the ID, not the
        /// link, decides what opens, and the ten links use RP_01 through RP_10.
        /// </summary>
        private void bangLuongNV_Click(object sender, EventArgs e)
        {
            base.Module.activeWithFunction("RP_04");
        }

        private void bntBaoCaoLichHen_Click(object sender, EventArgs e)
        {
            base.Module.activeWithFunction("RP_08");
        }

        private void bntChiVatLieu_Click(object sender, EventArgs e)
        {
            base.Module.activeWithFunction("RP_09");
        }

        private void bntEventLog_Click(object sender, EventArgs e)
        {
            base.Module.activeWithFunction("RP_10");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void dsBenhNhan_Click(object sender, EventArgs e)
        {
            base.Module.activeWithFunction("RP_02");
        }

        private void fCoBan_Click(object sender, EventArgs e)
        {
            base.Module.activeWithFunction("MD_08_01");
            // Sets the basic layout directly as well: the event log link is hidden and the other
            // nine body links are shown.
            this.bntEventLog.Visible = false;
            this.bangLuongNV.Visible = true;
            this.bntChiVatLieu.Visible = true;
            this.bntDsNhanVien.Visible = true;
            this.bntThuChi.Visible = true;
            this.bntBaoCaoLichHen.Visible = true;
            this.dsBenhNhan.Visible = true;
            this.TTcuaBN.Visible = true;
            this.TTtheoNV.Visible = true;
            this.CongNoBN.Visible = true;
        }

        private void fNangCao_Click(object sender, EventArgs e)
        {
            base.Module.activeWithFunction("MD_08_02");
            // Mirror of the basic click, leaving the event log link as the only visible body link.
            this.bntEventLog.Visible = true;
            this.bangLuongNV.Visible = false;
            this.bntChiVatLieu.Visible = false;
            this.bntDsNhanVien.Visible = false;
            this.bntThuChi.Visible = false;
            this.bntBaoCaoLichHen.Visible = false;
            this.dsBenhNhan.Visible = false;
            this.TTcuaBN.Visible = false;
            this.TTtheoNV.Visible = false;
            this.CongNoBN.Visible = false;
        }

        private void FormSpaceHolder_Load(object sender, EventArgs e)
        {
            // Adds a second subscription on top of the one made in Init, so the handler can run
            // twice per activation; it assigns fixed values, so the layout comes out the same.
            base.Module.OnActiveFunction += new EventHandler(this.Module_OnActiveFunction);
        }

        public override void Init()
        {
            // The handlers find a section's header link from the function alone through this Tag;
            // both IDs must be registered, since the lookup result is used without a null check.
            base.Module.getFunctionWithId("MD_08_01").Tag = this.fCoBan;
            base.Module.getFunctionWithId("MD_08_02").Tag = this.fNangCao;
            base.Module.OnActiveFunction += new EventHandler(this.Module_OnActiveFunction);
            base.Module.OnUnActiveFunction += new EventHandler(this.Module_OnUnActiveFunction);
        }

        /// <summary>
        /// The event log link starts hidden at almost the staff list link's position, so the two
        /// layouts share that slot. Each SetChildIndex call with 0 moves its control to the front,
        /// so TTtheoNV ends frontmost and panel_forms sits behind the header and every link.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_forms = new Panel();
            this.bntDsNhanVien = new CommandLink();
            this.fCoBan = new CommandLink();
            this.fNangCao = new CommandLink();
            this.dsBenhNhan = new CommandLink();
            this.CongNoBN = new CommandLink();
            this.bangLuongNV = new CommandLink();
            this.bntThuChi = new CommandLink();
            this.bntChiVatLieu = new CommandLink();
            this.TTcuaBN = new CommandLink();
            this.bntBaoCaoLichHen = new CommandLink();
            this.bntEventLog = new CommandLink();
            this.TTtheoNV = new CommandLink();
            this.headerPanel_FunctionButton.SuspendLayout();
            base.SuspendLayout();
            this.headerPanel_FunctionButton.Controls.Add(this.fCoBan);
            this.headerPanel_FunctionButton.Controls.Add(this.fNangCao);
            this.headerPanel_FunctionButton.Size = new System.Drawing.Size(0x46e, 0x2a);
            this.panel_forms.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel_forms.Location = new System.Drawing.Point(0, 0x1c7);
            this.panel_forms.Name = "panel_forms";
            this.panel_forms.Size = new System.Drawing.Size(1134, 0x17);
            this.panel_forms.TabIndex = 6;
            this.panel_forms.Visible = false;
            this.bntDsNhanVien.AutoSize = true;
            this.bntDsNhanVien.BackColor = System.Drawing.Color.Transparent;
            this.bntDsNhanVien.BackgroundImageLayout = ImageLayout.None;
            this.bntDsNhanVien.Cursor = Cursors.Hand;
            this.bntDsNhanVien.DescriptionText = "";
            this.bntDsNhanVien.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.bntDsNhanVien.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0xc0);
            this.bntDsNhanVien.HeaderText = "Danh sách nhân viên";
            this.bntDsNhanVien.Image = Resources.dsnhanvien;
            this.bntDsNhanVien.ImageVerticalAlign = CommandLink.VerticalAlign.Middle;
            this.bntDsNhanVien.Location = new System.Drawing.Point(0x1d, 0x5f);
            this.bntDsNhanVien.Name = "bntDsNhanVien";
            this.bntDsNhanVien.Size = new System.Drawing.Size(0xab, 0x3a);
            this.bntDsNhanVien.TabIndex = 9;
            this.bntDsNhanVien.Click += new EventHandler(this.commandLink1_Click);
            this.fCoBan.BackColor = System.Drawing.Color.Transparent;
            this.fCoBan.DescriptionText = "";
            this.fCoBan.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.fCoBan.HeaderText = "Báo cáo cơ bản";
            this.fCoBan.Image = Resources.md_04_08_logo_on;
            this.fCoBan.ImageVerticalAlign = CommandLink.VerticalAlign.Middle;
            this.fCoBan.Location = new System.Drawing.Point(0x11, 5);
            this.fCoBan.Name = "fCoBan";
            this.fCoBan.Size = new System.Drawing.Size(0x8b, 30);
            this.fCoBan.TabIndex = 8;
            this.fCoBan.Click += new EventHandler(this.fCoBan_Click);
            this.fNangCao.BackColor = System.Drawing.Color.Transparent;
            this.fNangCao.DescriptionText = "";
            this.fNangCao.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.fNangCao.HeaderText = "Báo cáo nâng cao";
            this.fNangCao.Image = Resources.md_04_08_logo_off;
            this.fNangCao.ImageVerticalAlign = CommandLink.VerticalAlign.Middle;
            this.fNangCao.Location = new System.Drawing.Point(0xa2, 5);
            this.fNangCao.Name = "fNangCao";
            this.fNangCao.Size = new System.Drawing.Size(0x97, 30);
            this.fNangCao.TabIndex = 7;
            this.fNangCao.Click += new EventHandler(this.fNangCao_Click);
            this.dsBenhNhan.AutoSize = true;
            this.dsBenhNhan.BackColor = System.Drawing.Color.Transparent;
            this.dsBenhNhan.BackgroundImageLayout = ImageLayout.None;
            this.dsBenhNhan.Cursor = Cursors.Hand;
            this.dsBenhNhan.DescriptionText = "";
            this.dsBenhNhan.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dsBenhNhan.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0xc0);
            this.dsBenhNhan.HeaderText = "Danh sách bệnh nhân";
            this.dsBenhNhan.Image = Resources.dsbenhnhan;
            this.dsBenhNhan.ImageVerticalAlign = CommandLink.VerticalAlign.Middle;
            this.dsBenhNhan.Location = new System.Drawing.Point(0x1d, 0xa3);
            this.dsBenhNhan.Name = "dsBenhNhan";
            this.dsBenhNhan.Size = new System.Drawing.Size(0xab, 0x3a);
            this.dsBenhNhan.TabIndex = 10;
            this.dsBenhNhan.Click += new EventHandler(this.dsBenhNhan_Click);
            this.CongNoBN.AllowDrop = true;
            this.CongNoBN.AutoSize = true;
            this.CongNoBN.BackColor = System.Drawing.Color.Transparent;
            this.CongNoBN.BackgroundImageLayout = ImageLayout.None;
            this.CongNoBN.Cursor = Cursors.Hand;
            this.CongNoBN.DescriptionText = "";
            this.CongNoBN.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.CongNoBN.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0xc0);
            this.CongNoBN.HeaderText = "Tổng hợp công nợ theo bệnh nhân";
            this.CongNoBN.Image = Resources.thCongNoBenhNhan;
            this.CongNoBN.ImageVerticalAlign = CommandLink.VerticalAlign.Middle;
            this.CongNoBN.Location = new System.Drawing.Point(0x1d, 0xe8);
            this.CongNoBN.Name = "CongNoBN";
            this.CongNoBN.Size = new System.Drawing.Size(0x101, 0x3a);
            this.CongNoBN.TabIndex = 11;
            this.CongNoBN.Click += new EventHandler(this.CongNoBN_Click);
            this.bangLuongNV.AutoSize = true;
            this.bangLuongNV.BackColor = System.Drawing.Color.Transparent;
            this.bangLuongNV.BackgroundImageLayout = ImageLayout.None;
            this.bangLuongNV.Cursor = Cursors.Hand;
            this.bangLuongNV.DescriptionText = "";
            this.bangLuongNV.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.bangLuongNV.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0xc0);
            this.bangLuongNV.HeaderText = "Bảng lương nhân viên";
            this.bangLuongNV.Image = Resources.banluongnv;
            this.bangLuongNV.ImageVerticalAlign = CommandLink.VerticalAlign.Middle;
            this.bangLuongNV.Location = new System.Drawing.Point(0xd6, 0x5f);
            this.bangLuongNV.Name = "bangLuongNV";
            this.bangLuongNV.Size = new System.Drawing.Size(0xae, 0x3a);
            this.bangLuongNV.TabIndex = 12;
            this.bangLuongNV.Click += new EventHandler(this.bangLuongNV_Click);
            this.bntThuChi.AutoSize = true;
            this.bntThuChi.BackColor = System.Drawing.Color.Transparent;
            this.bntThuChi.BackgroundImageLayout = ImageLayout.None;
            this.bntThuChi.Cursor = Cursors.Hand;
            this.bntThuChi.DescriptionText = "";
            this.bntThuChi.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.bntThuChi.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0xc0);
            this.bntThuChi.HeaderText = "Tổng hợp thu chi";
            this.bntThuChi.Image = Resources.tonghopthuchi;
            this.bntThuChi.ImageVerticalAlign = CommandLink.VerticalAlign.Middle;
            this.bntThuChi.Location = new System.Drawing.Point(0x193, 0xa3);
            this.bntThuChi.Name = "bntThuChi";
            this.bntThuChi.Size = new System.Drawing.Size(0xae, 0x3a);
            this.bntThuChi.TabIndex = 13;
            this.bntThuChi.Click += new EventHandler(this.commandLink5_Click);
            this.bntChiVatLieu.AutoSize = true;
            this.bntChiVatLieu.BackColor = System.Drawing.Color.Transparent;
            this.bntChiVatLieu.BackgroundImageLayout = ImageLayout.None;
            this.bntChiVatLieu.Cursor = Cursors.Hand;
            this.bntChiVatLieu.DescriptionText = "";
            this.bntChiVatLieu.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.bntChiVatLieu.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0xc0);
            this.bntChiVatLieu.HeaderText = "Báo cáo chi vật liệu";
            this.bntChiVatLieu.Image = Resources.baoCaoChiLabo;
            this.bntChiVatLieu.ImageVerticalAlign = CommandLink.VerticalAlign.Middle;
            this.bntChiVatLieu.Location = new System.Drawing.Point(0xd6, 0xa3);
            this.bntChiVatLieu.Name = "bntChiVatLieu";
            this.bntChiVatLieu.Size = new System.Drawing.Size(0xae, 0x3a);
            this.bntChiVatLieu.TabIndex = 14;
            this.bntChiVatLieu.Click += new EventHandler(this.bntChiVatLieu_Click);
            this.TTcuaBN.AutoSize = true;
            this.TTcuaBN.BackColor = System.Drawing.Color.Transparent;
            this.TTcuaBN.BackgroundImageLayout = ImageLayout.None;
            this.TTcuaBN.Cursor = Cursors.Hand;
            this.TTcuaBN.DescriptionText = "";
            this.TTcuaBN.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.TTcuaBN.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0xc0);
            this.TTcuaBN.HeaderText = "Tổng hợp thủ thuật của bệnh nhân";
            this.TTcuaBN.Image = Resources.tonghopTTbenhnhan;
            this.TTcuaBN.ImageVerticalAlign = CommandLink.VerticalAlign.Middle;
            this.TTcuaBN.Location = new System.Drawing.Point(0x251, 0xa3);
            this.TTcuaBN.Name = "TTcuaBN";
            this.TTcuaBN.Size = new System.Drawing.Size(0x104, 0x3a);
            this.TTcuaBN.TabIndex = 15;
            this.TTcuaBN.Click += new EventHandler(this.TTcuaBN_Click);
            this.bntBaoCaoLichHen.AutoSize = true;
            this.bntBaoCaoLichHen.BackColor = System.Drawing.Color.Transparent;
            this.bntBaoCaoLichHen.BackgroundImageLayout = ImageLayout.None;
            this.bntBaoCaoLichHen.Cursor = Cursors.Hand;
            this.bntBaoCaoLichHen.DescriptionText = "";
            this.bntBaoCaoLichHen.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.bntBaoCaoLichHen.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0xc0);
            this.bntBaoCaoLichHen.HeaderText = "Báo cáo lịch hẹn";
            this.bntBaoCaoLichHen.Image = Resources.baocaoLichHen;
            this.bntBaoCaoLichHen.ImageVerticalAlign = CommandLink.VerticalAlign.Middle;
            this.bntBaoCaoLichHen.Location = new System.Drawing.Point(0x193, 0x5f);
            this.bntBaoCaoLichHen.Name = "bntBaoCaoLichHen";
            this.bntBaoCaoLichHen.Size = new System.Drawing.Size(0xae, 0x3a);
            this.bntBaoCaoLichHen.TabIndex = 0x10;
            this.bntBaoCaoLichHen.Click += new EventHandler(this.bntBaoCaoLichHen_Click);
            this.bntEventLog.AutoSize = true;
            this.bntEventLog.BackColor = System.Drawing.Color.Transparent;
            this.bntEventLog.BackgroundImageLayout = ImageLayout.None;
            this.bntEventLog.Cursor = Cursors.Hand;
            this.bntEventLog.DescriptionText = "";
            this.bntEventLog.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.bntEventLog.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0xc0);
            this.bntEventLog.HeaderText = "EventLogs";
            this.bntEventLog.Image = Resources.EventLog;
            this.bntEventLog.ImageVerticalAlign = CommandLink.VerticalAlign.Middle;
            this.bntEventLog.Location = new System.Drawing.Point(0x25, 0x63);
            this.bntEventLog.Name = "bntEventLog";
            this.bntEventLog.Size = new System.Drawing.Size(0xab, 0x3a);
            this.bntEventLog.TabIndex = 0x11;
            this.bntEventLog.Visible = false;
            this.bntEventLog.Click += new EventHandler(this.bntEventLog_Click);
            this.TTtheoNV.AutoSize = true;
            this.TTtheoNV.BackColor = System.Drawing.Color.Transparent;
            this.TTtheoNV.BackgroundImageLayout = ImageLayout.None;
            this.TTtheoNV.Cursor = Cursors.Hand;
            this.TTtheoNV.DescriptionText = "";
            this.TTtheoNV.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.TTtheoNV.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0xc0);
            this.TTtheoNV.HeaderText = "Tổng hợp thủ thuật theo nhân viên";
            this.TTtheoNV.Image = Resources.TTtheoNhanVien;
            this.TTtheoNV.ImageVerticalAlign = CommandLink.VerticalAlign.Middle;
            this.TTtheoNV.Location = new System.Drawing.Point(0x251, 0x5f);
            this.TTtheoNV.Name = "TTtheoNV";
            this.TTtheoNV.Size = new System.Drawing.Size(0x103, 0x3a);
            this.TTtheoNV.TabIndex = 0x12;
            this.TTtheoNV.Click += new EventHandler(this.TTtheoNV_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            base.Controls.Add(this.TTtheoNV);
            base.Controls.Add(this.bntEventLog);
            base.Controls.Add(this.bntBaoCaoLichHen);
            base.Controls.Add(this.TTcuaBN);
            base.Controls.Add(this.bntChiVatLieu);
            base.Controls.Add(this.bntThuChi);
            base.Controls.Add(this.bangLuongNV);
            base.Controls.Add(this.CongNoBN);
            base.Controls.Add(this.dsBenhNhan);
            base.Controls.Add(this.bntDsNhanVien);
            base.Controls.Add(this.panel_forms);
            base.Name = "FormSpaceHolder";
            base.Size = new System.Drawing.Size(0x46e, 0x1ec);
            this.Load += new EventHandler(this.FormSpaceHolder_Load);
            base.Controls.SetChildIndex(this.panel_forms, 0);
            base.Controls.SetChildIndex(this.headerPanel_FunctionButton, 0);
            base.Controls.SetChildIndex(this.bntDsNhanVien, 0);
            base.Controls.SetChildIndex(this.dsBenhNhan, 0);
            base.Controls.SetChildIndex(this.CongNoBN, 0);
            base.Controls.SetChildIndex(this.bangLuongNV, 0);
            base.Controls.SetChildIndex(this.bntThuChi, 0);
            base.Controls.SetChildIndex(this.bntChiVatLieu, 0);
            base.Controls.SetChildIndex(this.TTcuaBN, 0);
            base.Controls.SetChildIndex(this.bntBaoCaoLichHen, 0);
            base.Controls.SetChildIndex(this.bntEventLog, 0);
            base.Controls.SetChildIndex(this.TTtheoNV, 0);
            this.headerPanel_FunctionButton.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Only functions whose Tag is a CommandLink, meaning the two section functions tagged in
        /// Init, reach the visibility switch. Activating a section by any route shows its layout:
        /// the event log link alone for the advanced one, the basic links for the other.
        /// </summary>
        private void Module_OnActiveFunction(object sender, EventArgs e)
        {
            AbsFunction function = sender as AbsFunction;
            if (function != null)
            {
                CommandLink tag = function.Tag as CommandLink;
                if (tag != null)
                {
                    // The deactivate handler clears this highlight when the module turns the
                    // function off.
                    tag.setActive(true);
                    // Reference comparison: any tagged link other than fNangCao counts as the
                    // basic section.
                    bool advanced = tag == this.fNangCao;
                    this.bntEventLog.Visible = advanced;
                    this.bangLuongNV.Visible = !advanced;
                    this.bntChiVatLieu.Visible = !advanced;
                    this.bntDsNhanVien.Visible = !advanced;
                    this.bntThuChi.Visible = !advanced;
                    this.bntBaoCaoLichHen.Visible = !advanced;
                    this.dsBenhNhan.Visible = !advanced;
                    this.TTcuaBN.Visible = !advanced;
                    this.TTtheoNV.Visible = !advanced;
                    this.CongNoBN.Visible = !advanced;
                }
            }
        }

        private void Module_OnUnActiveFunction(object sender, EventArgs e)
        {
            // Clears only the highlight; body link visibility stays as the last activation left
            // it.
            AbsFunction function = sender as AbsFunction;
            if (function != null)
            {
                CommandLink tag = function.Tag as CommandLink;
                if (tag != null)
                {
                    tag.setActive(false);
                }
            }
        }

        private void TTcuaBN_Click(object sender, EventArgs e)
        {
            base.Module.activeWithFunction("RP_06");
        }

        private void TTtheoNV_Click(object sender, EventArgs e)
        {
            base.Module.activeWithFunction("RP_07");
        }

        private void CongNoBN_Click(object sender, EventArgs e)
        {
            base.Module.activeWithFunction("RP_03");
        }

        private void commandLink1_Click(object sender, EventArgs e)
        {
            base.Module.activeWithFunction("RP_01");
        }

        private void commandLink5_Click(object sender, EventArgs e)
        {
            base.Module.activeWithFunction("RP_05");
        }

        public override Control.ControlCollection FormContainer
        {
            get
            {
                // Forms added here land in panel_forms, which starts invisible, 23 pixels tall at
                // y 455.
                return this.panel_forms.Controls;
            }
        }
    }
}
