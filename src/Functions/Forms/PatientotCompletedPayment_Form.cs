/*
 * Shows a Crystal report of patients who still owe money, built from the patient summary list and
 * each patient's examinations and receipts. createReport disables the search controls and hands
 * LoadReportData to CommandExecute with EndLoadReportData as the callback. The callback narrows
 * the list with dataFilter using the ID, name, insurance number and branch inputs. It then drops
 * patients whose last visit is after the chosen date or whose balance is zero, and fills a
 * PatientNotPaymentCompleted_DS dataset for the viewer. The search button and, once LoadData has
 * set firstLoad, a change of insurance branch both rerun createReport.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AppcationExceptions;
using CommonVariables;
using Communication.Commons.Defines;
using ControlLibrary;
using Entities;
using BaseImplementModule.Commons.Forms;
using Entities.TOs;
using CrystalDecisions.CrystalReports.Engine;
using ISevicesLib;
using ISevicesLib.Factories;
using ReportManager.DataSet;
using ReportManager.Report;
using SupportLibrary.Forms;
using Translator;
using Worker;
using Worker.Events;
using Worker.States;
using WindowsControlLibrary1;
using Communication.Supports;
using ExControls;
using System.Globalization;

namespace ReportManager.Functions.Forms
{
    public partial class PatientotCompletedPayment_Form : BaseDialog
    {
        /// <summary>
        /// Holds designer components; the Dispose override in the designer part disposes it only
        /// when it is not null.
        /// </summary>
        private IContainer components = null;

        public PatientotCompletedPayment_Form()
        {
            InitializeComponent();

            FunctionID = "MD_08_01";

            // isTrial is already set here because field initializers run before the constructor
            // body. In trial mode the viewer's own export and print buttons are hidden, and
            // bt_Print_Click also refuses to print.
            if (isTrial)
            {
                CrystalReportViewer.ShowExportButton = false;
                CrystalReportViewer.ShowPrintButton = false;
            }
        }

        private void CrystalReportViewer_Load(object sender, EventArgs e)
        {
        }

        #region Properties

        /// <summary>
        /// Read once per form instance from EnvironmentVars; checked by the constructor and by
        /// bt_Print_Click.
        /// </summary>
        private bool isTrial = EnvironmentVars.getIsTrial();
        /// <summary>
        /// Stays false until LoadData finishes, so filling and selecting the insurance branch list
        /// during loading does not start a second report through
        /// cboInsuranceBranch_SelectedIndexChanged.
        /// </summary>
        private bool firstLoad = false;

        #endregion

        #region Ovrride Methods

        /// <summary>
        /// Hàm load dữ liệu
        /// </summary>
        public override void LoadData()
        {
            // The picker starts at the current date, so on first load every patient whose last
            // visit is on that day or earlier is a candidate.
            dtp_LastVisit.Value = DateTime.Now;
            // The report is requested before the branch list is loaded, and firstLoad is set only
            // after both steps.
            createReport();

            LoadInsuranceBranch();

            firstLoad = true;
        }

        private void LoadInsuranceBranch()
        {
            try
            {
                cboInsuranceBranch.Items.Clear();
                // The empty first entry is a plain string, so when it is selected the "as
                // InsuranceBranchEntity" cast in dataFilter yields null and no branch filter is
                // applied.
                cboInsuranceBranch.Items.Add("");
                AbstractServiceFactory absService = AbstractServiceFactory.getServiceFactory();
                IList<InsuranceBranchEntity> list = absService.CreateParamServices().SelectAllInsuranceBranch();
                // A null list from the service leaves only the empty entry in the combo.
                if (list != null)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        cboInsuranceBranch.Items.Add(list[i]);
                    }
                }
                // Selecting index 0 fires SelectedIndexChanged, which does nothing yet because
                // firstLoad is still false at this point of LoadData.
                cboInsuranceBranch.SelectedIndex = 0;
                cboInsuranceBranch.sortItems(false);
            }
            catch (CommonException ex)
            {
                // CommonException is translated for display; any other exception is shown as an
                // unknown error. In both cases the combo keeps whatever entries were added before
                // the failure.
                ExMessageBox.Show(ExceptionTranslator.Translate(ex), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Function Methods
        /// <summary>
        /// Enable or Disable control 
        /// </summary>
        private void EnableControl(bool enable)
        {
            // Only the search button and the date picker are toggled; the text boxes and the
            // branch combo stay usable while a report loads.
            bt_Search.Enabled = enable;
            dtp_LastVisit.Enabled = enable;
        }
        #endregion

        #region Create Report

        /// <summary>
        /// in báo cáo
        /// </summary>
        private void createReport()
        {
            EnableControl(false);
            // The controls stay disabled until EndLoadReportData re-enables them on each of its
            // paths.
            setLoadingState(true);

            // Call the delegate implement execute
            CommandExecute.Execute(new LoadReportDataDelegate(LoadReportData), new Worker.Delegates.CallbackDelagate(EndLoadReportData));
        }

        #region LoadReportData
        /// <summary>
        /// Lấy dữ liệu để xuất báo cáo
        /// </summary>
        /// <returns></returns>
        public IList<PatientSummaryEntity> LoadReportData()
        {
            // Returns the unfiltered summary list; filtering needs the form's input controls and
            // is done later in EndLoadReportData through dataFilter.
            AbstractServiceFactory absServiceFactory = AbstractServiceFactory.getServiceFactory();
            IBusinessServices busServices = absServiceFactory.CreateBusinessServices();
            return busServices.getPatientSummary();
        }

        /// <summary>
        /// Returns a new list holding, in their original order, the entries of list that pass every
        /// filter the user filled in; a null input gives null. An empty filter field means no check
        /// on that field.
        /// </summary>
        private IList<PatientSummaryEntity> dataFilter(IList<PatientSummaryEntity> list)
        {
            if (list == null)
                return null;
            else
            {
                List<PatientSummaryEntity> listResult = new List<PatientSummaryEntity>();
                PatientSummaryEntity ent = null;
                int id = -1;
                #region Kiem tra Id
                // id stays -1 when the ID box is empty or not a whole number, such as "abc". This
                // turns the ID check off rather than matching nothing.
                if (txt_patientId.Text.Trim() != "")
                {
                    if (!Int32.TryParse(txt_patientId.Text.Trim(), out id))
                        id = -1;
                }
                #endregion
                #region Kiem tra Name
                string name = "";
                if (txt_patientName.Text.Trim() != "")
                {
                    name = txt_patientName.Text.Trim();
                }
                #endregion
                for (int i = 0; i < list.Count; i++)
                {
                    ent = list[i];
                    // A valid ID keeps only entries with exactly that PatientID.
                    if (id >= 0 && ent.PatientID != id)
                    {
                        continue;
                    }
                    // Whether the typed name matches FullName is decided by
                    // DataSearch.CheckString.
                    if (name != "")
                    {
                        DataSearch<int> dataSearch = new DataSearch<int>();
                        if (!dataSearch.CheckString (name, ent.FullName))
                        {
                            continue;
                        }
                    }

                    // The selected branch and the patient's insurance record are fetched for each
                    // entry, so each entry costs at least one service call.
                    InsuranceBranchEntity insuran = cboInsuranceBranch.SelectedItem as InsuranceBranchEntity;
                    IBusinessServices busInsuran = AbstractServiceFactory.getServiceFactory().CreateBusinessServices();
                    PatientEntity patient_Insuranc = busInsuran.SelectAllNotPictureContainInsuranceByIdPatient(ent.PatientID);

                    // When the patient record has an InsuranceID but no branch object, the branch
                    // is looked up by that ID so the branch comparison below has an Id to compare.
                    if (patient_Insuranc.InsuranceBranchEntity == null && patient_Insuranc.InsuranceID != null)
                    {
                        IParamServices paramServices = AbstractServiceFactory.getServiceFactory().CreateParamServices();
                        patient_Insuranc.InsuranceBranchEntity = paramServices.SelectInsuranceBranchById((int)patient_Insuranc.InsuranceID);
                    }

                    if (txtNumberInsurance.Text.Trim() != "")
                    {
                        DataSearch<int> dataSearch = new DataSearch<int>();
                        // With an insurance number entered, a patient who has no number at all is
                        // excluded.
                        if (patient_Insuranc.Number_Insurance == null)
                           continue;
                        if (!dataSearch.CheckString (txtNumberInsurance.Text.Trim(), patient_Insuranc.Number_Insurance))
                        {
                            continue;
                        }
                    }
                    // With a branch chosen, patients without a branch, or with a different branch
                    // Id, are excluded.
                    if (insuran != null)
                    {
                        if (patient_Insuranc.InsuranceBranchEntity == null)
                            continue;
                        if (patient_Insuranc.InsuranceBranchEntity.Id != insuran.Id)
                            continue;
                    }
                    listResult.Add(ent);
                }
                return listResult;
            }
        }
        #endregion //LoadReportData
        /// <summary>
        /// Phương thức kết thúc nạp dữ liệu khi in báo cáo(EndLoadReportData)
        /// </summary>
        /// <param name="e"></param>
        public void EndLoadReportData(CallbackEvent e)
        {
            // busServices is reused inside the loop below for each patient's examination and
            // receipt lookups.
            AbstractServiceFactory absServiceFactory = AbstractServiceFactory.getServiceFactory();
            IBusinessServices busServices = absServiceFactory.CreateBusinessServices();

            // Xử lý exception xảy ra bên thread
            if (e.State == ExecuteStates.VIOLATIONS)
            {
                // On VIOLATIONS the inner exception is shown and the method returns early, so this
                // branch restores the loading state and controls itself.
                ExMessageBox.Show(ExceptionTranslator.UnknowException(e.Exception.InnerException), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
                setLoadingState(false);
                EnableControl(true);
                return;
            }

            System.Globalization.CultureInfo frCulture = new System.Globalization.CultureInfo("fr-FR");
            // Any state other than NORMAL and VIOLATIONS shows the exception message and skips
            // building the report.
            if (e.State == ExecuteStates.NORMAL)
            {
                IList<PatientSummaryEntity> list = e.Result as IList<PatientSummaryEntity>;
                // dataFilter runs in the callback because it reads the search controls on the
                // form.
                list = dataFilter(list);
                ClinicInfoEntity clinicInfo = EnvironmentVars.getClinicInfo();
                Image img = clinicInfo.Logo;

                // Running totals over the patients that are listed in the report.
                decimal numberTotalAmount = 0, numberTotalReceipt = 0,
                    numberTotalPromotion = 0, numberTotalRevenueExpenditure = 0,
                    numberTotalRemainValue = 0;

                PatientNotPaymentCompleted_DS ds = new PatientNotPaymentCompleted_DS();

                // The logo is written as PNG bytes; ToArray gives only the bytes of the image
                // written.
                if (img != null)
                {
                    MemoryStream stream = new MemoryStream();
                    img.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                    ds.tb_ClinicInfoTable.Addtb_ClinicInfoTableRow(stream.ToArray(), clinicInfo.ClinicName, clinicInfo.Address,
                            clinicInfo.PhoneNumber, clinicInfo.Fax, clinicInfo.Email, clinicInfo.WebSite, clinicInfo.Province);
                }
                else
                {
                    // The clinic header row is added whether or not a logo exists; without one the
                    // image column gets null.
                    ds.tb_ClinicInfoTable.Addtb_ClinicInfoTableRow(null, clinicInfo.ClinicName, clinicInfo.Address,
                        clinicInfo.PhoneNumber, clinicInfo.Fax, clinicInfo.Email, clinicInfo.WebSite, clinicInfo.Province);
                }

                // Set to true as soon as one patient row is added to tb_Patient.
                bool flagEmpty = false;
                if (list != null)
                {
                    PatientSummaryEntity ent = null;
                    int i = 0;
                    string strFirstTime = "";
                    string strEndTime = "";
                    for (int j = 0; j < list.Count; j++)
                    {
                        ent = list[j];
                        if (ent == null)
                            continue;
                        // An empty date shows a message and stops the loop at the first non-null
                        // entry. No rows are listed, so only the blank row added below ends up in
                        // tb_Patient.
                        if (!dtp_LastVisit.Value.HasValue)
                        {
                            ExMessageBox.Show("Ngày chưa đến khám lại không được phép trống .!", "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                        // Patients whose last visit date is after the chosen date are skipped.
                        // Only the date parts are compared, so with the picker on day D, an
                        // EndTime at 15:00 on D is kept and one on D+1 is skipped.
                        if (ent.EndTime.Date > dtp_LastVisit.Value.Value.Date)
                            continue;

                        IList<ExaminationEntity> listExamin = null;
                        listExamin = busServices.SelectAllExaminationByPatientID(ent.PatientID);
                        // Sums over all of the patient's examinations give the billed amount and
                        // the promotion granted on it.
                        decimal price = 0, promotion = 0;
                        if (listExamin != null)
                        {
                            for (int n = 0; n < listExamin.Count; n++)
                            {
                                price += listExamin[n].Amount;
                                promotion += listExamin[n].Promotion;
                            }
                        }
                        string strPrice = "", strPromotion = "";
                        // ModifyNumber writes a formatted copy into the ref string; the decimal
                        // values are kept for the arithmetic below.
                        FunctionCommon.ModifyNumber(price.ToString(), ref strPrice);
                        FunctionCommon.ModifyNumber(promotion.ToString(), ref strPromotion);

                        IList<Receipt_ExpenseEntity> listReceipt = null;
                        listReceipt = busServices.SelectAllReceipt_Expense_ByIdPatient(ent.PatientID);
                        // Sums over all of the patient's receipts give the money received and the
                        // promotion recorded on receipts.
                        decimal valueReceipt = 0, valuePromotion = 0;
                        if (listReceipt != null)
                        {
                            for (int k = 0; k < listReceipt.Count; k++)
                            {
                                valueReceipt += listReceipt[k].Amount;
                                valuePromotion += listReceipt[k].Promotion;
                            }
                        }
                        string strValuePromotion = "", strValueReceipt = "";
                        FunctionCommon.ModifyNumber(valuePromotion.ToString(), ref strValuePromotion);
                        FunctionCommon.ModifyNumber(valueReceipt.ToString(), ref strValueReceipt);
                        decimal remainValue = 0;
                        // The balance still owed is the billed amount minus money received, minus
                        // the promotion on receipts and on examinations. For example, price 500000
                        // with receipts 300000, receipt promotion 20000 and examination promotion
                        // 50000 gives 130000.
                        remainValue = price - valueReceipt - valuePromotion - promotion;
                        string remainStr = "";
                        FunctionCommon.ModifyNumber(remainValue.ToString(), ref remainStr);
                        // A date no later than two days after DateTime.MinValue is treated as
                        // unset and printed empty; other dates print as dd-MM-yyyy.
                        strFirstTime = ent.FirstTime > DateTime.MinValue.AddDays(2) ? ent.FirstTime.ToString("dd-MM-yyyy") : "";
                        strEndTime = ent.EndTime > DateTime.MinValue.AddDays(2) ? ent.EndTime.ToString("dd-MM-yyyy") : "";
                        // Only a nonzero balance is listed, so patients with a negative balance
                        // appear alongside those who owe, and settled patients do not.
                        if (remainValue != 0)
                        {
                            // Only the rows that are shown are counted, so they are numbered 1..n.
                            i += 1;
                            ds.tb_Patient.Addtb_PatientRow(i.ToString(), ent.PatientID.IntIdToString(),
                                ent.FirstName + " " + ent.LastName, ent.Address, ent.PhoneNumber, strFirstTime,
                                 strEndTime, strPrice, strValueReceipt, remainStr, strPromotion, strValuePromotion);
                            flagEmpty = true;
                        }
                        // The totals use the same nonzero test, so they add up exactly the rows
                        // listed.
                        if (remainValue != 0)
                        {
                            numberTotalAmount = numberTotalAmount + price;
                            numberTotalReceipt = numberTotalReceipt + valueReceipt;
                            numberTotalPromotion = numberTotalPromotion + promotion;
                            numberTotalRevenueExpenditure = numberTotalRevenueExpenditure + valuePromotion;
                            numberTotalRemainValue = numberTotalRemainValue + remainValue;
                        }
                    }
                    // With a non-null list but no listed patient, one all-empty row is added to
                    // tb_Patient.
                    if (!flagEmpty)
                    {
                        ds.tb_Patient.Addtb_PatientRow("", "",
                                "", "", "", "",
                                "", "", "", "", "", "");
                    }

                }
                string strTotalAmount = "", strTotalReceipt = "", strTotalRemainValue = "", strTotalPromotion = "", strTotalRevenueExpenditure = "";
                FunctionCommon.ModifyNumber(numberTotalAmount.ToString(), ref strTotalAmount);
                FunctionCommon.ModifyNumber(numberTotalReceipt.ToString(), ref strTotalReceipt);
                FunctionCommon.ModifyNumber(numberTotalPromotion.ToString(), ref strTotalPromotion);
                FunctionCommon.ModifyNumber(numberTotalRevenueExpenditure.ToString(), ref strTotalRevenueExpenditure);
                FunctionCommon.ModifyNumber(numberTotalRemainValue.ToString(), ref strTotalRemainValue);

                // The summary row is added only for a nonzero remaining total. Balances that
                // cancel out, such as 100 and -100, leave it out even though both rows are listed.
                if (numberTotalRemainValue != 0)
                {
                    ds.tb_Summary.Addtb_SummaryRow(strTotalAmount,
                        strTotalReceipt, strTotalRemainValue, strTotalPromotion, strTotalRevenueExpenditure);
                }
                // A new report object is bound to the dataset on each run and replaces the
                // viewer's previous source.
                PatientNotPaymentCompleted rp = new PatientNotPaymentCompleted();
                rp.SetDataSource(ds);
                CrystalReportViewer.ReportSource = rp;
            }
            else
            {
                ExMessageBox.Show(e.Exception.Message);
            }
            // Reached on the normal and other non-violation paths; the controls disabled in
            // createReport are re-enabled here, and on the violation path above.
            setLoadingState(false);
            EnableControl(true);
            // Focus returns to the date picker after each run.
            dtp_LastVisit.TabIndex = 0;
            dtp_LastVisit.Focus();
        }
        #endregion //Create Report

        #region fillData
        /// <summary>
        /// Builds the same report from the full summary list in one synchronous pass, with no
        /// search filters and no date limit. Everything, including assigning the report source,
        /// sits inside the logo check, so without a clinic logo the viewer is left as it was.
        /// </summary>
        public void fillData()
        {
            try
            {
                AbstractServiceFactory absServiceFactory = AbstractServiceFactory.getServiceFactory();
                IBusinessServices busServices = absServiceFactory.CreateBusinessServices();
                IBusinessServices busPatientServices = absServiceFactory.CreateBusinessServices();
                IList<PatientSummaryEntity> list_Patient = busServices.getPatientSummary();
                ClinicInfoEntity clinicInfo = EnvironmentVars.getClinicInfo();
                Image img = clinicInfo.Logo;
                decimal totalAmount__ = 0, totalReceipt_ = 0, totalPromotion_ = 0, totalRevenueExpenditure_ = 0, totalRemainValue_ = 0;
                if (img != null)
                {
                    MemoryStream stream = new MemoryStream();
                    img.Save(stream, System.Drawing.Imaging.ImageFormat.Png);

                    PatientNotPaymentCompleted_DS ds = new PatientNotPaymentCompleted_DS();
                    ds.tb_ClinicInfoTable.Addtb_ClinicInfoTableRow(stream.ToArray(), clinicInfo.ClinicName, clinicInfo.Address,
                            clinicInfo.PhoneNumber, clinicInfo.Fax, clinicInfo.Email, clinicInfo.WebSite, clinicInfo.Province);
                    if (list_Patient != null)
                    {
                        PatientSummaryEntity ent = null;

                        for (int i = 0; i < list_Patient.Count; i++)
                        {
                            ent = list_Patient[i];
                            IList<ExaminationEntity> listExamin = null;
                            // A separate service instance, busPatientServices, is used for the
                            // per-patient lookups.
                            listExamin = busPatientServices.SelectAllExaminationByPatientID(ent.PatientID);
                            decimal price_ = 0, promotion_ = 0;
                            if (listExamin != null)
                            {
                                for (int j = 0; j < listExamin.Count; j++)
                                {
                                    price_ = price_ + listExamin[j].Amount;
                                    promotion_ = promotion_ + listExamin[j].Promotion;
                                }
                            }
                            string strPrice_ = "", strPromotion_ = "";
                            FunctionCommon.ModifyNumber(price_.ToString(), ref strPrice_);
                            FunctionCommon.ModifyNumber(promotion_.ToString(), ref strPromotion_);

                            IList<Receipt_ExpenseEntity> lisReceipt = null;
                            lisReceipt = busPatientServices.SelectAllReceipt_Expense_ByIdPatient(ent.PatientID);
                            decimal valueReceipt_ = 0, valuePromotion_ = 0;
                            if (lisReceipt != null)
                            {
                                for (int j = 0; j < lisReceipt.Count; j++)
                                {
                                    valueReceipt_ = valueReceipt_ + lisReceipt[j].Amount;
                                    valuePromotion_ = valuePromotion_ + lisReceipt[j].Promotion;
                                }
                            }
                            string strValuePromotion_ = "", strValueReceipt_ = "";
                            FunctionCommon.ModifyNumber(valuePromotion_.ToString(), ref strValuePromotion_);
                            FunctionCommon.ModifyNumber(valueReceipt_.ToString(), ref strValueReceipt_);
                            decimal remainValue = 0;
                            // Same balance formula as in EndLoadReportData: price_ minus receipts,
                            // receipt promotion and examination promotion.
                            remainValue = price_ - valueReceipt_ - valuePromotion_ - promotion_;
                            string remainStr = "";
                            FunctionCommon.ModifyNumber(remainValue.ToString(), ref remainStr);
                            if (remainValue != 0)
                            {
                                // The row number is the list index i, so numbering starts at 0 and
                                // skips the indexes of patients with a zero balance. The dates are
                                // printed without the DateTime.MinValue check.
                                ds.tb_Patient.Addtb_PatientRow(i.ToString(), ent.PatientID.IntIdToString(),
                                    ent.FirstName + " " + ent.LastName, ent.Address, ent.PhoneNumber, ent.FirstTime.ToString("dd-MM-yyyy"),
                                    ent.EndTime.ToString("dd-MM-yyyy"), strPrice_, strValueReceipt_, remainStr, strPromotion_, strValuePromotion_);
                            }
                            if (remainValue != 0)
                            {
                                totalAmount__ = totalAmount__ + price_;
                                totalReceipt_ = totalReceipt_ + valueReceipt_;
                                totalPromotion_ = totalPromotion_ + promotion_;
                                totalRevenueExpenditure_ = totalRevenueExpenditure_ + valuePromotion_;
                                totalRemainValue_ = totalRemainValue_ + remainValue;
                            }

                        }
                    }
                    string strTotalAmount_ = "", strTotalReceipt_ = "", strTotalRemainValue_ = "", strTotalPromotion_ = "", strTotalRevenueExpenditure_ = "";
                    FunctionCommon.ModifyNumber(totalAmount__.ToString(), ref strTotalAmount_);
                    FunctionCommon.ModifyNumber(totalReceipt_.ToString(), ref strTotalReceipt_);
                    FunctionCommon.ModifyNumber(totalPromotion_.ToString(), ref strTotalPromotion_);
                    FunctionCommon.ModifyNumber(totalRevenueExpenditure_.ToString(), ref strTotalRevenueExpenditure_);
                    FunctionCommon.ModifyNumber(totalRemainValue_.ToString(), ref strTotalRemainValue_);
                    // As in EndLoadReportData, the summary row is added only when the remaining
                    // total is nonzero.
                    if (totalRemainValue_ != 0)
                    {
                        ds.tb_Summary.Addtb_SummaryRow(strTotalAmount_,
                            strTotalReceipt_, strTotalRemainValue_, strTotalPromotion_, strTotalRevenueExpenditure_);
                    }

                    PatientNotPaymentCompleted rp = new PatientNotPaymentCompleted();
                    rp.SetDataSource(ds);
                    CrystalReportViewer.ReportSource = rp;

                }
            }
            catch (CommonException ex)
            {
                // Errors are shown in a message box, and the viewer keeps its previous report.
                ExMessageBox.Show(ExceptionTranslator.Translate(ex), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private void bt_Search_Click(object sender, EventArgs e)
        {
            // Reruns the whole load with the current filters.
            createReport();
        }

        private void bt_Print_Click(object sender, EventArgs e)
        {
            // Trial mode blocks printing here as well as through the hidden viewer toolbar
            // buttons.
            if (isTrial)
            {
                ExMessageBox.Show("Bản Trial không cho phép bạn in", "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Prints whatever report the viewer currently holds.
            CrystalReportViewer.PrintReport();
        }

        private void bt_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cboInsuranceBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored until LoadData has finished; after that, each branch change reruns the
            // report.
            if (firstLoad)
            {
                createReport();
            }
        }
    }
}
