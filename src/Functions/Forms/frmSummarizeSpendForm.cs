/*
 * Shows a summary report of receipt and expense records in a Crystal Reports viewer, filtered by a
 * date range and two combo boxes. On load, the form sets both dates to today and fills the type
 * combo. Selecting an entry in the type combo fills the sub-type combo. The form then fetches the
 * records in the range and renders them. The search button fetches again, and loads every record
 * when either date is blank. LoadReport splits the records into four lists by Type and IsReceipt
 * and picks one or two of them from the combo selections. It then fills a typed data set with a
 * header row and one row per record, each carrying a running total, and binds the data set to the
 * viewer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseImplementModule.Commons.Forms;
using CommonVariables;
using ISevicesLib;
using ISevicesLib.Factories;
using ISevicesLib.Factories.ImplementFactories;

using AppcationExceptions;
using Translator;
using SupportLibrary.Forms;
using Communication.Commons.Controls;
using Communication;
using Communication.Commons.Defines;

using Entities;
using Entities.Commons;
using CrystalDecisions.Shared;
using System.IO;
using ReportManager.Report;
using ReportManager.DataSet;
using System.Collections;
using Communication.Commons.Forms;
using ReportManager.Properties;

namespace ReportManager.Functions.Forms
{
    /// <summary>
    /// Displays the summary report of receipts and expenses.
    /// </summary>
    public partial class frmSummarizeSpendForm : BaseDialog
    {
        /// <summary>
        /// Shared environment object. Each LoadReport call reads the logo, clinic name and contact
        /// fields from its ClinicInfo to build the report header row.
        /// </summary>
        private CommonVariables.EnvironmentVars envirment = CommonVariables.EnvironmentVars.getEnvironmentVars();
        /// <summary>
        /// Trial flag, read once when the form is created. Load hides the viewer's export and print
        /// buttons while it is true, and bt_Print_Click refuses to print.
        /// </summary>
        private bool isTrial = CommonVariables.EnvironmentVars.getIsTrial();

        #region Constructors
        /// <summary>
        /// Builds the designer controls, then sets the FunctionID property inherited from
        /// BaseDialog. No data is fetched until the Load event.
        /// </summary>
        public frmSummarizeSpendForm()
        {
            InitializeComponent();
            this.FunctionID = "MD_08_01";
        }
        #endregion

        #region Events
        /// <summary>
        /// Sets the date defaults, applies the trial restrictions, fills the combos and renders the
        /// first report, which covers today.
        /// </summary>
        private void frmSummarizeSpendForm_Load(object sender, EventArgs e)
        {
            // Both pickers start at the current date and time, so the HasValue check below passes
            // and the first query covers today.
            dtFromDate.Value = DateTime.Now;
            dtToDate.Value = DateTime.Now;
            // In trial mode the viewer's own toolbar buttons are hidden too, so the viewer can
            // neither print nor export, in step with the check in bt_Print_Click.
            if (isTrial)
            {
                rptViewerSummarizeSpend.ShowExportButton = false;
                rptViewerSummarizeSpend.ShowPrintButton = false;
            }
            try
            {
                // Each handler gets its own business-service object from the factory. LoadReport
                // creates another one for its per-row lookups.
                AbstractServiceFactory serviceFactory = AbstractServiceFactory.getServiceFactory();
                IBusinessServices serv = serviceFactory.CreateBusinessServices();
               
                // The combos must be filled before LoadReport runs, because LoadReport reads the
                // selected item of both. Setting SelectedIndex inside this call raises
                // cboLoaiThuChi_SelectedIndexChanged, which fills cboPhanLoaiThuChi.
                LoadReceiptExpense();

                // The list starts empty. If either date were blank, no query would run and the
                // report would show only its placeholder row. Unlike btSearch_Click, this path
                // does not fall back to loading all records.
                IList<Receipt_ExpenseEntity> ReceiptExpenses = new List<Receipt_ExpenseEntity>(); 

                if(dtFromDate.Value.HasValue && dtToDate.Value.HasValue)
                {
                    // Queries the records between the two picked dates through the business
                    // service, unwrapping both nullable values.
                    ReceiptExpenses = serv.SelectAllReceipt_ExpenseByDateTime(dtFromDate.Value.Value, dtToDate.Value.Value);
                }

                // Renders whatever was fetched. LoadReport catches its own exceptions, so the
                // handlers below only see failures from creating the service or from the query.
                LoadReport(ReceiptExpenses);
            }
            catch (CommonException ex)
            {
                // CommonException is the application's own error type and is shown through its
                // translated message. Any other exception is shown through UnknowException in the
                // next handler.
                ExMessageBox.Show(ExceptionTranslator.Translate(ex), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Fills the type combo with two entries built from codes 0 and 1 and selects the first.
        /// Any exception is swallowed, so a failure can leave the combo empty or partly filled, and
        /// LoadReport may then find no selected type.
        /// </summary>
        public void LoadReceiptExpense()
        {
            try
            {
                cboLoaiThuChi.Items.Clear();
                cboLoaiThuChi.Items.Add(TypeReciveExpenseEntity.getTypeReciveExpenseEntity(0));
                cboLoaiThuChi.Items.Add(TypeReciveExpenseEntity.getTypeReciveExpenseEntity(1));
                // Moving the selection from -1 to 0 raises SelectedIndexChanged, which rebuilds
                // cboPhanLoaiThuChi for the first entry.
                cboLoaiThuChi.SelectedIndex = 0;
            }
            catch
            { }            
        }

        /// <summary>
        /// Fetches again using the current pickers and rebuilds the report with the current combo
        /// selections.
        /// </summary>
        private void btSearch_Click(object sender, EventArgs e)
        {
            try
            {
                AbstractServiceFactory serviceFactory = AbstractServiceFactory.getServiceFactory();
                IBusinessServices serv = serviceFactory.CreateBusinessServices();
                
                IList<Receipt_ExpenseEntity> ReceiptExpenses = new List<Receipt_ExpenseEntity>();

                // A range query needs both dates. If either is blank, every receipt/expense record
                // is loaded instead.
                if (dtFromDate.Value.HasValue && dtToDate.Value.HasValue)
                {
                    ReceiptExpenses = serv.SelectAllReceipt_ExpenseByDateTime(dtFromDate.Value.Value, dtToDate.Value.Value);
                }
                else
                {
                    ReceiptExpenses = serv.SelectAllReceipt_Expense();
                }
                
                LoadReport(ReceiptExpenses);
            }
            catch (CommonException ex)
            {
                ExMessageBox.Show(ExceptionTranslator.Translate(ex), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds and binds the report for the given records. It first adds a header row built from
        /// clinic info and today's date, then partitions the records by Type and IsReceipt. It then
        /// picks a branch from cboLoaiThuChi (Value 1 or not) and cboPhanLoaiThuChi (no entity,
        /// Value 1, or another entity). Each branch adds rows to ds.tbSummarizeSpend and binds the
        /// data set as its last step.
        /// </summary>
        private void LoadReport(IList<Receipt_ExpenseEntity> listKhoanThuChi)
        {
            try
            {
                AbstractServiceFactory serviceFactory = AbstractServiceFactory.getServiceFactory();
                IBusinessServices serv = serviceFactory.CreateBusinessServices();
                // The range strings stay empty unless both dates are set. They are copied into
                // every data row.
                string _FromDate = "";
                string _ToDate = "";
                if (dtFromDate.Value.HasValue && dtToDate.Value.HasValue)
                {
                    _FromDate = FunctionCommon.DateTimeToString(dtFromDate.Value.Value);
                    _ToDate = FunctionCommon.DateTimeToString(dtToDate.Value.Value);
                }
                // Today's day and month go into the header as two-digit strings, e.g. day 5
                // becomes "05" and month 3 becomes "03". The year is kept as it is.
                string _OnDay = "";
                string _OnMonth = "";
                string _OnYear = "";
                _OnDay = DateTime.Now.Day.ToString();
                if (_OnDay.Trim().Length == 1)
                {
                    _OnDay = "0" + _OnDay;
                }
                _OnMonth = DateTime.Now.Month.ToString();
                if (_OnMonth.Trim().Length == 1)
                {
                    // This compares the four-digit current year with 2. The test holds for any
                    // current date, so every one-digit month is padded.
                    if (Convert.ToInt32(DateTime.Now.Year.ToString()) > 2)
                    {
                        _OnMonth = "0" + _OnMonth;
                    }
                }
                _OnYear = DateTime.Now.Year.ToString();

                // Both casts use as, so an item that is not an entity gives null.
                // cboPhanLoaiThuChi always starts with an empty-string entry, so choosing that
                // blank entry gives null here and leads to the combined branches below.
                TypeReciveExpenseEntity selTbl = cboLoaiThuChi.SelectedItem as TypeReciveExpenseEntity;
                TypeReciveExpenseEntity selPhanLoai = cboPhanLoaiThuChi.SelectedItem as TypeReciveExpenseEntity;

                // A new report and data set are created on every call, so rows from an earlier
                // search never carry over into this one.
                rptSummarizeSpend rpt = new rptSummarizeSpend();
                dsSummarizeSpend ds = new dsSummarizeSpend();
                Image anh = envirment.ClinicInfo.Logo;
                // The logo is written into this stream as a BMP only when one is set. With no logo
                // the stream stays empty and the header receives an empty byte array.
                System.IO.MemoryStream stream = new System.IO.MemoryStream();

                if (anh != null)
                {
                    anh.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                }

                // ToArray gives only the bytes of the saved image.
                ds.tbHeader.AddtbHeaderRow(stream.ToArray()
                                                        , envirment.ClinicInfo.Address.ToString()
                                                        , envirment.ClinicInfo.PhoneNumber.ToString()
                                                        , envirment.ClinicInfo.Fax.ToString()
                                                        , envirment.ClinicInfo.Email.ToString()
                                                        , envirment.ClinicInfo.WebSite.ToString()
                                                        , envirment.ClinicInfo.ClinicName.ToString()
                                                        , _OnDay.ToString()
                                                        , _OnMonth.ToString()
                                                        , _OnYear.ToString());

                // Partition by two flags. Type 1 with IsReceipt 1 goes to listThu, Type 1 with any
                // other IsReceipt goes to listThuTienKham, any other Type with IsReceipt 1 goes to
                // listChi, and the rest go to listChiLuong. A null input leaves all four lists
                // empty.
                IList<Receipt_ExpenseEntity> listThu = new List<Receipt_ExpenseEntity>();
                IList<Receipt_ExpenseEntity> listChi = new List<Receipt_ExpenseEntity>();
                IList<Receipt_ExpenseEntity> listThuTienKham = new List<Receipt_ExpenseEntity>();
                IList<Receipt_ExpenseEntity> listChiLuong = new List<Receipt_ExpenseEntity>();
                if (listKhoanThuChi != null)
                {
                    for (int i = 0; i < listKhoanThuChi.Count; i++)
                    {
                        if (listKhoanThuChi[i].Type == 1)
                        {
                            if (listKhoanThuChi[i].IsReceipt == 1)
                            {
                                listThu.Add(listKhoanThuChi[i]);
                            }
                            else
                            {
                                listThuTienKham.Add(listKhoanThuChi[i]);
                            }
                        }
                        else
                        {
                            if (listKhoanThuChi[i].IsReceipt == 1)
                            {
                                listChi.Add(listKhoanThuChi[i]);
                            }
                            else
                            {
                                listChiLuong.Add(listKhoanThuChi[i]);
                            }
                        }
                    }
                }
               
                // Working values for each row. Tongtien is the running total shared by every loop
                // in the chosen branch. In the combined branches it keeps growing from the first
                // list into the second.
                string _DauMuc = "";
                string _NguoiPhatSinh = "";
                decimal Tongtien = 0;
                string sum = "";
                string date = "", Recever = "", Employee = "";
                string _NguoiBenhNhan = "";

                // cboLoaiThuChi Value 1 leads to the branches that use listThu and listChi. Any
                // other value uses listThuTienKham and listChiLuong. With no selected type, selTbl
                // is null, reading Value throws, and the catch at the end shows the error.
                if (selTbl.Value == 1)
                {
                    if (selPhanLoai != null)
                    {
                        // Value 1 reports listThu only, and any other sub-type entity reports
                        // listChi only.
                        if (selPhanLoai.Value == 1)//luong
                        {
                            #region Chi luong

                            // Each record becomes one numbered row starting at 1. The heading and
                            // the two column captions are reassigned on every pass with the same
                            // values.
                            if (listThu.Count != 0)
                            {
                                for (int i = 0; i < listThu.Count; i++)
                                {
                                    _DauMuc = "BÁO CÁO TỔNG HỢP CHI LƯƠNG NHÂN VIÊN";

                                    date = "Người trả";
                                    Recever = "Người lĩnh";

                                    _NguoiPhatSinh = "Chi lương nhân viên";
                                    // Makes one service call per row to look up the payroll of the
                                    // record's performing employee. Only the Description of the
                                    // first payroll entry is used.
                                    IList<PayrollEntity> list = serv.SelectAllPayrollOfEmployee(listThu[i].EmployeePerform);
                                    _NguoiBenhNhan = "";
                                    if (list != null)
                                    {
                                        // An empty payroll list makes list[0] throw. The catch
                                        // swallows it, so _NguoiBenhNhan stays empty for this row.
                                        try
                                        {
                                            _NguoiBenhNhan = list[0].Description.ToString();
                                        }
                                        catch
                                        { }
                                    }                                    
                                    // Running total: with amounts 100 and 250, the sum column
                                    // reads 100 on row 1 and 350 on row 2, before formatting. The
                                    // amount is converted through its string form.
                                    Tongtien += Convert.ToDecimal(listThu[i].Amount.ToString());
                                    
                                    // The result comes back through the ref argument. Resetting it
                                    // to "0" first means the column shows 0 if ModifyNumber leaves
                                    // it unchanged. The amount string below works the same way.
                                    sum = "0";
                                    FunctionCommon.ModifyNumber(Tongtien.ToString(), ref sum);
                                    
                                    string amount = "0";
                                    FunctionCommon.ModifyNumber(listThu[i].Amount.ToString(), ref amount);
                                    
                                    // Column order: row number, date, performing employee,
                                    // formatted amount, category text, running total, looked-up
                                    // text, creating employee, range start, range end, heading,
                                    // and the two column captions.
                                    ds.tbSummarizeSpend.AddtbSummarizeSpendRow((i + 1).ToString()
                                                                            , FunctionCommon.DateTimeToString(listThu[i].OccurringDate)
                                                                            , listThu[i].EmployeePerform.FullName
                                                                            , amount                                                                            
                                                                            , _NguoiPhatSinh
                                                                            , sum.ToString()
                                                                            , _NguoiBenhNhan
                                                                            , listThu[i].EmployeeCreating.FullName
                                                                            , _FromDate
                                                                            , _ToDate
                                                                            , _DauMuc, date, Recever);
                                }
                            }
                            else
                            {
                                // With no matching records, one row carries only the range and
                                // headings, so the report still prints its title. The range is
                                // formatted here with dd/MM/yyyy directly rather than through
                                // FunctionCommon.DateTimeToString.
                                _DauMuc = "BÁO CÁO TỔNG HỢP CHI LƯƠNG NHÂN VIÊN";

                                date = "Người trả";
                                Recever = "Người lĩnh";

                                if (dtFromDate.Value.HasValue && dtToDate.Value.HasValue)
                                {
                                    ds.tbSummarizeSpend.AddtbSummarizeSpendRow("", "", "", "", "", "", "", "", dtFromDate.Value.Value.ToString("dd/MM/yyyy"), dtToDate.Value.Value.ToString("dd/MM/yyyy"), _DauMuc, date, Recever);
                                }
                                else
                                {
                                    ds.tbSummarizeSpend.AddtbSummarizeSpendRow("", "", "", "", "", "", "", "", "", "", _DauMuc, date, Recever);
                                }
                            }
                            #endregion

                            // Binding comes after every row has been added to the data set, and
                            // each branch ends with the same two steps.
                            rpt.SetDataSource(ds);
                            this.rptViewerSummarizeSpend.ReportSource = rpt;
                        }
                        else
                        {
                            #region Chi cac khoan khac

                            if (listChi.Count != 0)
                            {
                                for (int i = 0; i < listChi.Count; i++)
                                {
                                    // Uses the same payer and receiver captions as the listThu
                                    // branch, but a different heading and category text.
                                    _DauMuc = "BÁO CÁO TỔNG HỢP CHI CÁC KHOẢN KHÁC";

                                    date = "Người trả";
                                    Recever = "Người lĩnh";

                                    _NguoiPhatSinh = "Chi các khoản khác";
                                    // Looks up the OtherReceiving_Spending entries tied to this
                                    // record's Id through the IN query. Only the first entry's
                                    // Name is used.
                                    IList<OtherReceiving_SpendingEntity> list = serv.SelectAllOtherReceving_SpendingINbyReceiptExpenseId(listChi[i].Id);
                                    _NguoiBenhNhan = "";
                                    if (list != null)
                                    {
                                        // An empty lookup throws on list[0] and is swallowed, so
                                        // _NguoiBenhNhan stays empty for this row.
                                        try
                                        {
                                            _NguoiBenhNhan = list[0].Name.ToString();
                                        }
                                        catch
                                        { }
                                    }
                                    
                                    // Only this loop runs in this branch, so Tongtien starts from
                                    // 0 and its last value is the total of listChi.
                                    Tongtien += Convert.ToDecimal(listChi[i].Amount.ToString());
                                    
                                    sum = "0";
                                    FunctionCommon.ModifyNumber(Tongtien.ToString(), ref sum);
                                    
                                    string amount = "0";
                                    FunctionCommon.ModifyNumber(listChi[i].Amount.ToString(), ref amount);
                                    
                                    ds.tbSummarizeSpend.AddtbSummarizeSpendRow((i + 1).ToString()
                                                                            , FunctionCommon.DateTimeToString(listChi[i].OccurringDate)
                                                                            , listChi[i].EmployeePerform.FullName
                                                                            , amount                                                                            
                                                                            , _NguoiPhatSinh
                                                                            , sum.ToString()
                                                                            , _NguoiBenhNhan
                                                                            , listChi[i].EmployeeCreating.FullName
                                                                            , _FromDate
                                                                            , _ToDate
                                                                            , _DauMuc, date, Recever);
                                }
                            }
                            else
                            {
                                // This is the same placeholder row as in the other empty branches,
                                // under this branch's own heading.
                                _DauMuc = "BÁO CÁO TỔNG HỢP CHI CÁC KHOẢN KHÁC";

                                date = "Người trả";
                                Recever = "Người lĩnh";

                                if (dtFromDate.Value.HasValue && dtToDate.Value.HasValue)
                                {
                                    ds.tbSummarizeSpend.AddtbSummarizeSpendRow("", "", "", "", "", "", "", "", dtFromDate.Value.Value.ToString("dd/MM/yyyy"), dtToDate.Value.Value.ToString("dd/MM/yyyy"), _DauMuc, date, Recever);
                                }
                                else
                                {
                                    ds.tbSummarizeSpend.AddtbSummarizeSpendRow("", "", "", "", "", "", "", "", "", "", _DauMuc, date, Recever);
                                }
                                
                            }
                            #endregion

                            rpt.SetDataSource(ds);
                            this.rptViewerSummarizeSpend.ReportSource = rpt;
                        }
                    }
                    else
                    {
                        #region Chi luong + Khoan KHAC
                       
                        // Combined expense branch: listThu rows come first, then listChi rows.
                        // Both share one heading, one numbering sequence and one running total.
                        if (listThu.Count != 0)
                        {
                            for (int i = 0; i < listThu.Count; i++)
                            {
                                _DauMuc = "BÁO CÁO TỔNG HỢP CÁC KHOẢN CHI ";

                                date = "Người trả";
                                Recever = "Người lĩnh";

                                _NguoiPhatSinh = "Chi lương nhân viên";
                                // This is the same per-row payroll lookup as in the listThu-only
                                // branch, with the same handling of an empty result.
                                IList<PayrollEntity> list = serv.SelectAllPayrollOfEmployee(listThu[i].EmployeePerform);
                                _NguoiBenhNhan = "";
                                if (list != null)
                                {
                                    try
                                    {
                                        _NguoiBenhNhan = list[0].Description.ToString();
                                    }
                                    catch
                                    { }
                                }                            
                                Tongtien += Convert.ToDecimal(listThu[i].Amount.ToString());
                                
                                sum = "0";
                                FunctionCommon.ModifyNumber(Tongtien.ToString(), ref sum);
                                
                                string amount = "0";
                                FunctionCommon.ModifyNumber(listThu[i].Amount.ToString(), ref amount);
                                
                                ds.tbSummarizeSpend.AddtbSummarizeSpendRow((i + 1).ToString()
                                                                        , FunctionCommon.DateTimeToString(listThu[i].OccurringDate)
                                                                        , listThu[i].EmployeePerform.FullName
                                                                        , amount                                                                       
                                                                        , _NguoiPhatSinh
                                                                        , sum.ToString()
                                                                        , _NguoiBenhNhan
                                                                        , listThu[i].EmployeeCreating.FullName
                                                                        , _FromDate
                                                                        , _ToDate
                                                                        , _DauMuc, date, Recever);
                            }
                        }

                        // This loop runs whether or not listThu had rows. Tongtien is not reset,
                        // so the total carries on. For example, listThu amounts 100 and 200
                        // followed by a listChi amount of 50 give sum columns 100, 300 and 350.
                        if (listChi.Count != 0)
                        {
                            for (int i = 0; i < listChi.Count; i++)
                            {
                                _DauMuc = "BÁO CÁO TỔNG HỢP CÁC KHOẢN CHI ";

                                date = "Người trả";
                                Recever = "Người lĩnh";

                                _NguoiPhatSinh = "Chi các khoản khác";
                                IList<OtherReceiving_SpendingEntity> list = serv.SelectAllOtherReceving_SpendingINbyReceiptExpenseId(listChi[i].Id);
                                _NguoiBenhNhan = "";
                                if (list != null)
                                {
                                    try
                                    {
                                        _NguoiBenhNhan = list[0].Name.ToString();
                                    }
                                    catch
                                    { }
                                }                                
                                Tongtien += Convert.ToDecimal(listChi[i].Amount.ToString());
                                
                                sum = "0";
                                FunctionCommon.ModifyNumber(Tongtien.ToString(), ref sum);
                                
                                string amount = "0";
                                FunctionCommon.ModifyNumber(listChi[i].Amount.ToString(), ref amount);
                                // Numbering continues after the listThu rows: with 3 listThu rows,
                                // the first listChi row is numbered 4. When listThu is empty, both
                                // arms give i + 1.
                                if (listThu.Count == 0)
                                {
                                    ds.tbSummarizeSpend.AddtbSummarizeSpendRow((i + 1).ToString()
                                                                        , FunctionCommon.DateTimeToString(listChi[i].OccurringDate)
                                                                        , listChi[i].EmployeePerform.FullName
                                                                        , amount                                                                        
                                                                        , _NguoiPhatSinh
                                                                        , sum.ToString()
                                                                        , _NguoiBenhNhan
                                                                        , listChi[i].EmployeeCreating.FullName
                                                                        , _FromDate
                                                                        , _ToDate
                                                                        , _DauMuc, date, Recever);
                                }
                                else
                                {
                                    ds.tbSummarizeSpend.AddtbSummarizeSpendRow((i + 1 + listThu.Count).ToString()
                                                                        , FunctionCommon.DateTimeToString(listChi[i].OccurringDate)
                                                                        , listChi[i].EmployeePerform.FullName
                                                                        , amount                                                                        
                                                                        , _NguoiPhatSinh
                                                                        , sum.ToString()
                                                                        , _NguoiBenhNhan
                                                                        , listChi[i].EmployeeCreating.FullName
                                                                        , _FromDate
                                                                        , _ToDate
                                                                        , _DauMuc, date, Recever);
                                }
                            }
                        }
                        // The placeholder row is added only when both lists are empty. Otherwise
                        // the rows above already carry the heading and captions.
                        if (listThu.Count == 0 && listChi.Count == 0)
                        {
                            _DauMuc = "BÁO CÁO TỔNG HỢP CÁC KHOẢN CHI ";

                            date = "Người trả";
                            Recever = "Người lĩnh";

                            if (dtFromDate.Value.HasValue && dtToDate.Value.HasValue)
                            {
                                ds.tbSummarizeSpend.AddtbSummarizeSpendRow("", "", "", "", "", "", "", "", dtFromDate.Value.Value.ToString("dd/MM/yyyy"), dtToDate.Value.Value.ToString("dd/MM/yyyy"), _DauMuc, date, Recever);
                            }
                            else
                            {
                                ds.tbSummarizeSpend.AddtbSummarizeSpendRow("", "", "", "", "", "", "", "", "", "", _DauMuc, date, Recever);
                            }

                        }
                        #endregion
                        rpt.SetDataSource(ds);
                        this.rptViewerSummarizeSpend.ReportSource = rpt;
                    }
                }
                else
                {
                    // Receipt-side branches: sub-type Value 1 reports listThuTienKham only, any
                    // other entity reports listChiLuong only, and no entity reports both.
                    if (selPhanLoai != null)
                    {
                        if (selPhanLoai.Value == 1)//luong
                        {
                            #region THU TIEN KHAM

                            if (listThuTienKham.Count != 0)
                            {
                                for (int i = 0; i < listThuTienKham.Count; i++)
                                {
                                    // The receipt branches use receipt captions in the last two
                                    // columns instead of the expense ones.
                                    _DauMuc = "BÁO CÁO TỔNG HỢP THU TIỀN KHÁM BỆNH";

                                    date = "Người thu";
                                    Recever = "Bệnh nhân";

                                    _NguoiPhatSinh = "Thu tiền khám bệnh";
									// Here the text comes from the record's own Description, not
									// from a service lookup, so no extra call is made per row.
									_NguoiBenhNhan = "";
									// A null Description throws here and is swallowed, and the
									// row's text stays empty.
									try
                                    {
										_NguoiBenhNhan = listThuTienKham[i].Description.ToString();
									}
									catch
									{ }
                                    
                                    Tongtien += Convert.ToDecimal(listThuTienKham[i].Amount.ToString());
                                    
                                    sum = "0";
                                    FunctionCommon.ModifyNumber(Tongtien.ToString(), ref sum);
                                    
                                    string amount = "0";
                                    FunctionCommon.ModifyNumber(listThuTienKham[i].Amount.ToString(), ref amount);
                                    
                                    // In this list the eighth column carries the patient's full
                                    // name instead of the creating employee's.
                                    ds.tbSummarizeSpend.AddtbSummarizeSpendRow((i + 1).ToString()
                                                                            , FunctionCommon.DateTimeToString(listThuTienKham[i].OccurringDate)
                                                                            , listThuTienKham[i].EmployeePerform.FullName
                                                                            , amount                                                                            
                                                                            , _NguoiPhatSinh
                                                                            , sum.ToString()
                                                                            , _NguoiBenhNhan
                                                                            , listThuTienKham[i].Patient.FullName
                                                                            , _FromDate
                                                                            , _ToDate
                                                                            , _DauMuc, date, Recever);
                                }
                            }
                            else
                            {
                                _DauMuc = "BÁO CÁO TỔNG HỢP THU TIỀN KHÁM BỆNH";

                                date = "Người thu";
                                Recever = "Bệnh nhân";

                                if (dtFromDate.Value.HasValue && dtToDate.Value.HasValue)
                                {
                                    ds.tbSummarizeSpend.AddtbSummarizeSpendRow("", "", "", "", "", "", "", "", dtFromDate.Value.Value.ToString("dd/MM/yyyy"), dtToDate.Value.Value.ToString("dd/MM/yyyy"), _DauMuc, date, Recever);
                                }
                                else
                                {
                                    ds.tbSummarizeSpend.AddtbSummarizeSpendRow("", "", "", "", "", "", "", "", "", "", _DauMuc, date, Recever);
                                }

                            }
                            #endregion

                            rpt.SetDataSource(ds);
                            this.rptViewerSummarizeSpend.ReportSource = rpt;
                        }
                        else
                        {
                            #region Thu cac khoan khac

                            // Reports listChiLuong, the records whose Type is not 1 and whose
                            // IsReceipt is not 1.
                            if (listChiLuong.Count != 0)
                            {
                                for (int i = 0; i < listChiLuong.Count; i++)
                                {
                                    _DauMuc = "BÁO CÁO TỔNG HỢP THU CÁC KHOẢN KHÁC";

                                    date = "Người thu";
                                    Recever = "Người trả";

                                    _NguoiPhatSinh = "Thu các khoản khác";
                                    // The OUT lookup runs by the record's Id, and only the first
                                    // entry's Name is used. An empty or failing lookup is handled
                                    // as in the IN lookups above.
                                    IList<OtherReceiving_SpendingEntity> list = serv.SelectAllOtherReceving_SpendingOUTbyReceiptExpenseId(listChiLuong[i].Id);
                                    _NguoiBenhNhan = "";
                                    if (list != null)
                                    {
                                        try
                                        {
                                            _NguoiBenhNhan = list[0].Name.ToString();
                                        }
                                        catch
                                        { }
                                    }
                                    
                                    Tongtien += Convert.ToDecimal(listChiLuong[i].Amount.ToString());
                                    
                                    sum = "0";
                                    FunctionCommon.ModifyNumber(Tongtien.ToString(), ref sum);
                                    
                                    string amount = "0";
                                    FunctionCommon.ModifyNumber(listChiLuong[i].Amount.ToString(), ref amount);
                                    
                                    ds.tbSummarizeSpend.AddtbSummarizeSpendRow((i + 1).ToString()
                                                                            , FunctionCommon.DateTimeToString(listChiLuong[i].OccurringDate)
                                                                            , listChiLuong[i].EmployeePerform.FullName
                                                                            , amount                                                                            
                                                                            , _NguoiPhatSinh
                                                                            , sum.ToString()
                                                                            , _NguoiBenhNhan
                                                                            , listChiLuong[i].EmployeeCreating.FullName
                                                                            , _FromDate
                                                                            , _ToDate
                                                                            , _DauMuc, date, Recever);
                                }
                            }
                            else
                            {
                                _DauMuc = "BÁO CÁO TỔNG HỢP THU CÁC KHOẢN KHÁC";

                                date = "Người thu";
                                Recever = "Người trả";

                                if (dtFromDate.Value.HasValue && dtToDate.Value.HasValue)
                                {
                                    ds.tbSummarizeSpend.AddtbSummarizeSpendRow("", "", "", "", "", "", "", "", dtFromDate.Value.Value.ToString("dd/MM/yyyy"), dtToDate.Value.Value.ToString("dd/MM/yyyy"), _DauMuc, date, Recever);
                                }
                                else
                                {
                                    ds.tbSummarizeSpend.AddtbSummarizeSpendRow("", "", "", "", "", "", "", "", "", "", _DauMuc, date, Recever);
                                }

                            }
                            #endregion

                            rpt.SetDataSource(ds);
                            this.rptViewerSummarizeSpend.ReportSource = rpt;
                        }
                    }
                    else
                    {
                        #region THU TIEN KHAM + Khoan KHAC

                        // Combined receipt branch: listThuTienKham rows come first, then
                        // listChiLuong rows. Both share one heading, one numbering sequence and
                        // one running total.
                        if (listThuTienKham.Count != 0)
                        {
                            for (int i = 0; i < listThuTienKham.Count; i++)
                            {
                                _DauMuc = "BÁO CÁO TỔNG HỢP CÁC KHOẢN THU";

                                date = "Người thu";
                                Recever = "Người trả";

                                _NguoiPhatSinh = "Thu tiền khám bệnh";
                                _NguoiBenhNhan = "";
                                try
                                {
                                    _NguoiBenhNhan = listThuTienKham[i].Description.ToString();
                                }
                                catch
                                { }
                                
                                Tongtien += Convert.ToDecimal(listThuTienKham[i].Amount.ToString());
                                
                                sum = "0";
                                FunctionCommon.ModifyNumber(Tongtien.ToString(), ref sum);
                                
                                string amount = "0";
                                FunctionCommon.ModifyNumber(listThuTienKham[i].Amount.ToString(), ref amount);
                                
                                ds.tbSummarizeSpend.AddtbSummarizeSpendRow((i + 1).ToString()
                                                                        , FunctionCommon.DateTimeToString(listThuTienKham[i].OccurringDate)
                                                                        , listThuTienKham[i].EmployeePerform.FullName
                                                                        , amount                                                                        
                                                                        , _NguoiPhatSinh
                                                                        , sum.ToString()
                                                                        , _NguoiBenhNhan
                                                                        , listThuTienKham[i].Patient.FullName
                                                                        , _FromDate
                                                                        , _ToDate
                                                                        , _DauMuc, date, Recever);
                            }
                        }

                        // Tongtien carries on from the listThuTienKham loop, so the sum column
                        // keeps accumulating across both lists.
                        if (listChiLuong.Count != 0)
                        {
                            for (int i = 0; i < listChiLuong.Count; i++)
                            {
                                _DauMuc = "BÁO CÁO TỔNG HỢP CÁC KHOẢN THU";

                                date = "Người thu";
                                Recever = "Người trả";

                                _NguoiPhatSinh = "Thu các khoản khác";
                                IList<OtherReceiving_SpendingEntity> list = serv.SelectAllOtherReceving_SpendingOUTbyReceiptExpenseId(listChiLuong[i].Id);
                                _NguoiBenhNhan = "";
                                if (list != null)
                                {
                                    try
                                    {
                                        _NguoiBenhNhan = list[0].Name.ToString();
                                    }
                                    catch
                                    { }
                                }
                                
                                Tongtien += Convert.ToDecimal(listChiLuong[i].Amount.ToString());
                                
                                sum = "0";
                                FunctionCommon.ModifyNumber(Tongtien.ToString(), ref sum);
                                
                                string amount = "0";
                                FunctionCommon.ModifyNumber(listChiLuong[i].Amount.ToString(), ref amount);
                                // Numbering continues after the listThuTienKham rows: with 2 of
                                // them, the first listChiLuong row is numbered 3.
                                if (listThuTienKham.Count == 0)
                                {
                                    ds.tbSummarizeSpend.AddtbSummarizeSpendRow((i + 1).ToString()
                                                                        , FunctionCommon.DateTimeToString(listChiLuong[i].OccurringDate)
                                                                        , listChiLuong[i].EmployeePerform.FullName
                                                                        , amount                                                                       
                                                                        , _NguoiPhatSinh
                                                                        , sum.ToString()
                                                                        , _NguoiBenhNhan
                                                                        , listChiLuong[i].EmployeeCreating.FullName
                                                                        , _FromDate
                                                                        , _ToDate
                                                                        , _DauMuc, date, Recever);
                                }
                                else
                                {
                                    ds.tbSummarizeSpend.AddtbSummarizeSpendRow((i + 1 + listThuTienKham.Count).ToString()
                                                                        , FunctionCommon.DateTimeToString(listChiLuong[i].OccurringDate)
                                                                        , listChiLuong[i].EmployeePerform.FullName
                                                                        , amount                                                                       
                                                                        , _NguoiPhatSinh
                                                                        , sum.ToString()
                                                                        , _NguoiBenhNhan
                                                                        , listChiLuong[i].EmployeeCreating.FullName
                                                                        , _FromDate
                                                                        , _ToDate
                                                                        , _DauMuc, date, Recever);
                                }
                            }
                        }
                        // The placeholder row is added only when neither receipt list has records.
                        if (listChiLuong.Count == 0 && listThuTienKham.Count == 0)
                        {
                            _DauMuc = "BÁO CÁO TỔNG HỢP CÁC KHOẢN THU";

                            date = "Người thu";
                            Recever = "Người trả";

                            if (dtFromDate.Value.HasValue && dtToDate.Value.HasValue)
                            {
                                ds.tbSummarizeSpend.AddtbSummarizeSpendRow("", "", "", "", "", "", "", "", dtFromDate.Value.Value.ToString("dd/MM/yyyy"), dtToDate.Value.Value.ToString("dd/MM/yyyy"), _DauMuc, date, Recever);
                            }
                            else
                            {
                                ds.tbSummarizeSpend.AddtbSummarizeSpendRow("", "", "", "", "", "", "", "", "", "", _DauMuc, date, Recever);
                            }
                        }
                        #endregion

                        // The viewer is given the finished data set here, at the end of the
                        // combined receipt branch.
                        rpt.SetDataSource(ds);
                        this.rptViewerSummarizeSpend.ReportSource = rpt;
                    }
                }
                
            }
            catch (CommonException ex)
            {
                // A failure anywhere above lands here before any new source is bound, so the
                // viewer keeps showing the previous report.
                ExMessageBox.Show(ExceptionTranslator.Translate(ex), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }       

        /// <summary>
        /// Closes the form.
        /// </summary>
        private void bt_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Prints the report now bound to the viewer. In trial mode it shows a message and returns
        /// without printing.
        /// </summary>
        private void bt_Print_Click(object sender, EventArgs e)
        {
            if (isTrial)
            {
                ExMessageBox.Show("Bản Trial không cho phép bạn in !", "Đa Khoa Số.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Prints whatever source the last successful LoadReport bound to the viewer.
            rptViewerSummarizeSpend.PrintReport();
        }

        #endregion

        /// <summary>
        /// Rebuilds cboPhanLoaiThuChi whenever the type changes. The first item is an empty string,
        /// which LoadReport's as-cast turns into null to choose the combined report. When the
        /// selected type's Value is 0, the other two items come from getTypeReciveEntity; otherwise
        /// they come from getTypeExpenseEntity. In both cases they are built from codes 1 and then
        /// 0.
        /// </summary>
        private void cboLoaiThuChi_SelectedIndexChanged(object sender, EventArgs e)
        {
            TypeReciveExpenseEntity sel = cboLoaiThuChi.SelectedItem as TypeReciveExpenseEntity;
            // Expects a selected entity. With no selection, sel is null and reading Value throws.
            if (sel.Value == 0)
            {
                this.cboPhanLoaiThuChi.Items.Clear();
                this.cboPhanLoaiThuChi.Items.Add("");
                this.cboPhanLoaiThuChi.Items.Add(TypeReciveExpenseEntity.getTypeReciveEntity(1));
                this.cboPhanLoaiThuChi.Items.Add(TypeReciveExpenseEntity.getTypeReciveEntity(0));
                // Selecting the blank entry means every type change resets the sub-type to the
                // combined view.
                this.cboPhanLoaiThuChi.SelectedIndex = 0;
            }
            else
            {
                this.cboPhanLoaiThuChi.Items.Clear();
                this.cboPhanLoaiThuChi.Items.Add("");
                this.cboPhanLoaiThuChi.Items.Add(TypeReciveExpenseEntity.getTypeExpenseEntity(1));
                this.cboPhanLoaiThuChi.Items.Add(TypeReciveExpenseEntity.getTypeExpenseEntity(0));
                this.cboPhanLoaiThuChi.SelectedIndex = 0;
            }
        }
    }
}
