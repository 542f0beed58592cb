/*
 * Builds a report of patients' procedures and shows it in the Crystal Reports viewer. Two paths
 * fill the same typed DSPatient data set and PatientReport. PrintReport picks acts by the status
 * combo and an optional date range, then filters each act by patient name and age through
 * validPatient. PrintReportBelongParamAct picks acts by the procedure chosen in cbb_ParamACt and
 * does not filter them. Both add one clinic header row, one row per kept act and one totals row,
 * then bind the report to the viewer. A change of family in cbb_Hothuthat refills cbb_ParamACt,
 * and its selection change rebuilds the report, so the combos and the search button each replace
 * what the viewer shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using BaseImplementModule.Commons.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Entities;
using Entities.Commons;
using ISevicesLib;
using ReportManager.Report;
using ReportManager.DataSet;
using Communication.Commons.Defines;
using Communication.Supports;
using AppcationExceptions;
using Translator;
using SupportLibrary.Forms;
using Entities.ExamineTypeEntities;
using CommonVariables;

namespace ReportManager.Functions.Forms
{
    public partial class PatientReportForm : BaseDialog
    {
        /// <summary>
        /// Read once per form instance. When true, the constructor hides the viewer's export and
        /// print buttons and bt_Print_Click refuses to print.
        /// </summary>
        bool isTrial = CommonVariables.EnvironmentVars.getIsTrial();
        public PatientReportForm()
        {
            InitializeComponent();
            this.FunctionID = "MD_08_01";
            // Must run after InitializeComponent, since crv_patient is created there.
            if (isTrial)
            {
                this.crv_patient.ShowExportButton = false;
                this.crv_patient.ShowPrintButton = false;
            }
        }
        #region Private methods
        /// <summary>
        /// Each call goes through the factory again. Callers use the result at once and keep no
        /// field for it.
        /// </summary>
        public IParamServices ParamService()
        {
            ISevicesLib.Factories.AbstractServiceFactory abstractService = ISevicesLib.Factories.AbstractServiceFactory.getServiceFactory();
            IParamServices businessServices = abstractService.CreateParamServices();
            return businessServices;
        }

        /// <summary>
        /// Same pattern for business services. The report loops call this twice per act, once for
        /// the examination and once for the patient, so a long act list means two factory lookups
        /// and two service calls per row.
        /// </summary>
        private IBusinessServices BussiService()
        {
            ISevicesLib.Factories.AbstractServiceFactory abstractService = ISevicesLib.Factories.AbstractServiceFactory.getServiceFactory();
            IBusinessServices businessServices = abstractService.CreateBusinessServices();
            return businessServices;
        }
        /// <summary>
        /// Returns every examination act, or an empty list after showing a translated error box, so
        /// callers can loop over the result without a null check. CommonException goes through
        /// Translate and any other exception through UnknowException. The error is shown here and
        /// not rethrown, so a caller's report still renders, with no rows.
        /// </summary>
        private IList<Examination_ActEntity> Get_ALl_ListExamine_Act()
        {
            try
            {
                return BussiService().SelectAllExamination_Act(true);
            }
            catch (CommonException ce)
            {
                ExMessageBox.Show(Translator.ExceptionTranslator.Translate(ce), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(Translator.ExceptionTranslator.UnknowException(ex), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return new List<Examination_ActEntity>();
        }

        /// <summary>
        /// Same error handling as Get_ALl_ListExamine_Act, for acts between the two given days.
        /// </summary>
        private IList<Examination_ActEntity> GetListExamine_Act(DateTime stastDay, DateTime endDay)
        {
            try
            {
                return BussiService().GetListExamine_Act(stastDay, endDay);
            }
            catch (CommonException ce)
            {
                ExMessageBox.Show(Translator.ExceptionTranslator.Translate(ce), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(Translator.ExceptionTranslator.UnknowException(ex), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return new List<Examination_ActEntity>();
        }
        /// <summary>
        /// Order matters. Init_cboStatusExamineAct selects index 0, and its SelectedIndexChanged
        /// handler clears or enables the date pickers. Loadcbb_HoThuThuat binds the family list,
        /// which fills cbb_ParamACt, and that combo's handler builds the procedure-based report.
        /// PrintReport runs last, so the viewer ends up showing the status-based report with empty
        /// filters.
        /// </summary>
        public override void LoadData()
        {
            Init_cboStatusExamineAct();
            dt_StartDay.Enabled = false;
            dt_EndDay.Enabled = false;
            Loadcbb_HoThuThuat();
            PrintReport();
        }

        /// <summary>
        /// Loads procedure families and sorts them case-insensitively by Name. It then puts a blank
        /// entry with Id 0 at the top; cbb_Hothuthat_SelectedIndexChanged treats Id 0 as "all
        /// procedures".
        /// </summary>
        private void Loadcbb_HoThuThuat()
        {
            try
            {
                ISevicesLib.Factories.AbstractServiceFactory abstractService = ISevicesLib.Factories.AbstractServiceFactory.getServiceFactory();
                IParamServices paramService = abstractService.CreateParamServices();
                IList<RelativeParamActeEntity> list = paramService.SelectAllRelativeParamActeEntity();
                RelativeParamActeEntity temp = null;
                // Exchange sort: for each position i, any later item whose upper-cased name is
                // smaller is swapped in, so after pass i that position holds the smallest
                // remaining name. With "b", "A", "c", the pass for i=0 compares "B" with "A" and
                // swaps, giving A, b, c; the later comparisons find nothing smaller.
                for (int i = 0; i < list.Count - 1; i++)
                {
                    for (int j = i + 1; j < list.Count; j++)
                    {
                        if (list[i].Name.ToUpper().CompareTo(list[j].Name.ToUpper()) > 0)
                        {
                            temp = list[i];
                            list[i] = list[j];
                            list[j] = temp;
                        }
                    }
                }
                // Inserted after sorting, so the blank entry stays first no matter how its empty
                // name would compare.
                RelativeParamActeEntity relativeParamActeEntity = new RelativeParamActeEntity();
                relativeParamActeEntity.Id = 0;
                relativeParamActeEntity.Name = "";
                list.Insert(0, relativeParamActeEntity);
                // DisplayMember and ValueMember are set before DataSource, so the binding uses
                // them from the start. cbb_Hothuthat_SelectedIndexChanged casts SelectedValue,
                // read through the "Entity" member, back to RelativeParamActeEntity.
                cbb_Hothuthat.DisplayMember = "Name";
                cbb_Hothuthat.ValueMember = "Entity";
                cbb_Hothuthat.DataSource = list;
            }
            catch (CommonException ce)
            {
                ExMessageBox.Show(Translator.ExceptionTranslator.Translate(ce), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(Translator.ExceptionTranslator.UnknowException(ex), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion

        /// <summary>
        /// Adds four status items, built from the arguments 0, 3, 2 and 1 in that order.
        /// PrintReport and the date-picker handler branch on the selected item's Value, not on its
        /// position. Selecting index 0 raises cboStatusExamineAct_SelectedIndexChanged.
        /// </summary>
        private void Init_cboStatusExamineAct()
        {
            cboStatusExamineAct.Items.Clear();
            cboStatusExamineAct.Items.Add(StatusOfEamineAct.getStatusOfEamineAct(0));
            cboStatusExamineAct.Items.Add(StatusOfEamineAct.getStatusOfEamineAct(3));
            cboStatusExamineAct.Items.Add(StatusOfEamineAct.getStatusOfEamineAct(2));
            cboStatusExamineAct.Items.Add(StatusOfEamineAct.getStatusOfEamineAct(1));
            cboStatusExamineAct.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the report from the current filters. The age boxes are checked first, and any
        /// error returns before the viewer is touched. The status item then selects the query, each
        /// act is joined to its examination and patient, validPatient drops patients that don't
        /// match, and the totals are summed over the kept rows only.
        /// </summary>
        private void PrintReport()
        {
            try
            {
                // -1 means "no bound", and validPatient ignores any bound below zero. A box
                // holding "abc" or "-3" shows the message and stops the rebuild.
                int fromOld = -1;
                if (txt_oldfrom.Text.Trim() != "")
                {
                    if (!int.TryParse(txt_oldfrom.Text.Trim(), out fromOld) || fromOld < 0)
                    {
                        ExMessageBox.Show("Hãy nhập lại giá trị tìm kiếm tuổi bệnh nhân.\n Tuổi bệnh nhân là kiểu số nguyên không âm");
                        return;
                    }
                }

                int toOld = -1;
                if (txt_oldTo.Text.Trim() != "")
                {
                    if (!int.TryParse(txt_oldTo.Text.Trim(), out toOld) || toOld < 0)
                    {
                        ExMessageBox.Show("Hãy nhập lại giá trị tìm kiếm tuổi bệnh nhân.\n Tuổi bệnh nhân là kiểu số nguyên không âm");
                        return;
                    }
                }

                // Either bound may still be -1 here when its box was left empty; an empty upper
                // bound sets no limit, so only two given bounds are compared.
                if (toOld >= 0 && fromOld > toOld)
                {
                    MessageBox.Show("'Từ tuổi' phải nhỏ hơn 'Đến tuổi'", "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                string day = "",
                    month = "",
                    year = "";

                // Zero-padded header date parts. Day 5 becomes "05", and a single-digit month such
                // as 3 becomes "03". Two-digit months and the year are used as printed.
                day = DateTime.Now.Day.ToString();
                if (day.Trim().Length == 1)
                {
                    day = "0" + day;
                }
                month = DateTime.Now.Month.ToString();
                if (month.Trim().Length == 1)
                {
                    if (!(Convert.ToInt32(DateTime.Now.Month.ToString()) > 9))
                    {
                        month = "0" + month;
                    }
                }
                year = DateTime.Now.Year.ToString();
                this.crv_patient.RefreshReport();
                DSPatient dsPatient = new DSPatient();
                PatientReport patintReport = new PatientReport();
                CommonVariables.ClinicInfoEntity clinicInfo = CommonVariables.EnvironmentVars.getClinicInfo();
                IList<Examination_ActEntity> list = new List<Examination_ActEntity>();
                // The status Value picks the query. Value 3 asks the service for state 1 and Value
                // 2 for state 2, each limited to the date range only when both pickers hold a
                // value. Value 1 asks for state 0 with no range, and any other Value loads every
                // act. The pickers are enabled only for 3 and 2, matching the branches that read
                // them.
                StatusOfEamineAct statusOfEamineAct = cboStatusExamineAct.SelectedItem as StatusOfEamineAct;
                if (statusOfEamineAct.Value == 3)
                {
                    if (dt_StartDay.Value.HasValue && dt_EndDay.Value.HasValue)
                    {
                        list = BussiService().GetListExamine_Act_ByDateStatus(dt_StartDay.Value.Value,
                                                                      dt_EndDay.Value.Value,
                                                                      1);
                    }
                    else
                    {
                        list = BussiService().GetListExamine_ActbyStatus(1);
                    }
                }
                else if (statusOfEamineAct.Value == 2)
                {
                    if (dt_StartDay.Value.HasValue && dt_EndDay.Value.HasValue)
                    {
                        list = BussiService().GetListExamine_Act_ByDateStatus(dt_StartDay.Value.Value,
                                                                      dt_EndDay.Value.Value,
                                                                      2);
                    }
                    else
                    {
                        list = BussiService().GetListExamine_ActbyStatus(2);
                    }
                }
                else if (statusOfEamineAct.Value == 1)
                {
                    list = BussiService().GetListExamine_ActbyStatus(0);
                }
                else
                {
                    list = Get_ALl_ListExamine_Act();
                }
                // The logo is encoded as PNG bytes for the image column of the single clinic
                // header row. Without a logo that column gets null; every other field is the same
                // in both branches.
                Image clinicLogo = clinicInfo.Logo;
                if (clinicLogo != null)
                {
                    MemoryStream ms = new MemoryStream();
                    clinicLogo.Save(ms, ImageFormat.Png);

                    dsPatient.dt_Clinic.Adddt_ClinicRow("", clinicInfo.ClinicName,
                                                        ms.ToArray(), clinicInfo.Address,
                                                        clinicInfo.PhoneNumber, clinicInfo.Fax,
                                                        clinicInfo.Email,
                                                        clinicInfo.WebSite, clinicInfo.Province,
                                                        day, month, year);
                }
                else
                {
                    dsPatient.dt_Clinic.Adddt_ClinicRow("", clinicInfo.ClinicName, null, clinicInfo.Address,
                                                        clinicInfo.PhoneNumber, clinicInfo.Fax,
                                                        clinicInfo.Email,
                                                        clinicInfo.WebSite, clinicInfo.Province, day, month, year);
                }
                ExaminationEntity examinationEntity = null;
                PatientEntity patientEntity = null;
                decimal priceAmount = 0;
                decimal promotionAmount = 0;


                // Each act needs two lookups: its examination by ExaminationID, then that
                // examination's patient. validPatient returns false for a null patient, so such
                // acts are left out.
                for (int i = 0; i < list.Count; i++)
                {
                    examinationEntity = BussiService().SelectExaminationById(list[i].ExaminationID, true);
                    patientEntity = BussiService().SelectPatientById(examinationEntity.PatientID, true);
                    if (validPatient(patientEntity, fromOld, toOld))
                    {
                        string examinationTypeName = "";
                        if (examinationEntity.ExamineType != null)
                        {
                            examinationTypeName = examinationEntity.ExamineType.ExamineTypeName;
                        }
                        // The name of a linked ParamAct replaces the act's own Description in the
                        // report.
                        string descriptionExamine = list[i].Description;
                        if (list[i].ParamAct != null) descriptionExamine = list[i].ParamAct.ParamActName;
                        // State 1 and State 2 get their own labels. Every other State value,
                        // including 0, keeps the first label.
                        string exeState="Chưa thực hiện";
                        if (list[i].State == 1) exeState="Đã thực hiện";
                        if (list[i].State == 2) exeState="Chưa hoàn thành";
                        string priceAmountString = "";
                        string priceAmountModify = "";

                        // Price and Promotion are formatted into display strings for each row,
                        // while the raw decimals are summed for the totals row.
                        FunctionCommon.ModifyNumber(list[i].Price.ToString(), ref priceAmountString);
                        FunctionCommon.ModifyNumber(list[i].Promotion.ToString(), ref priceAmountModify);
                        // default(DateTime) formats as "01-01-0001", so an unset birthday prints
                        // as an empty cell. The same check blanks unset range dates and start
                        // dates below.
                        string birthDay = patientEntity.Birthday.ToString("dd-MM-yyyy");
                        if (birthDay.Equals("01-01-0001"))
                            birthDay = "";
                        // The range columns are filled only when both pickers hold values;
                        // otherwise both cells are empty. Status Values other than 3 and 2 always
                        // leave the range empty, because their handler clears the pickers.
                        if (dt_StartDay.Value.HasValue && dt_EndDay.Value.HasValue)
                        {
                            string startStr = dt_StartDay.Value.Value.ToString("dd-MM-yyyy");
                            string endStr = dt_EndDay.Value.Value.ToString("dd-MM-yyyy");
                            if (startStr.Equals("01-01-0001"))
                                startStr = "";
                            if (endStr.Equals("01-01-0001"))
                                endStr = "";
                            string statTime = list[i].StartTime.ToString("dd-MM-yyyy");
                            if (statTime.Equals("01-01-0001"))
                                statTime = "";
                            // The argument order must match the dt_Patient columns: patient id,
                            // name, sex, birthday and address, then examination id and type, start
                            // date, description, doctor, price, range start, range end, state
                            // label and promotion.
                            dsPatient.dt_Patient.Adddt_PatientRow(FunctionCommon.IntIdToString(patientEntity.Id),
                                                                  patientEntity.FullName,
                                                                  patientEntity.Sex.ToString(),
                                                                  birthDay,
                                                                  patientEntity.Address,
                                                                  FunctionCommon.IntIdToString(examinationEntity.Id),
                                                                  examinationTypeName,
                                                                  statTime,
                                                                  descriptionExamine,
                                                                  list[i].Doctor.FullName,
                                                                  priceAmountString,
                                                                  startStr,
                                                                  endStr,
                                                                  exeState, priceAmountModify);
                        }
                        else
                        {
                            string statTime = list[i].StartTime.ToString("dd-MM-yyyy");
                            if (statTime.Equals("01-01-0001"))
                                statTime = "";
                            dsPatient.dt_Patient.Adddt_PatientRow(FunctionCommon.IntIdToString(patientEntity.Id),
                                                                  patientEntity.FullName,
                                                                  patientEntity.Sex.ToString(),
                                                                  birthDay,
                                                                  patientEntity.Address,
                                                                  FunctionCommon.IntIdToString(examinationEntity.Id),
                                                                  examinationTypeName,
                                                                  statTime,
                                                                  descriptionExamine,
                                                                  list[i].Doctor.FullName,
                                                                  priceAmountString,
                                                                  "",
                                                                  "",
                                                                  exeState, priceAmountModify);
                        }
                        // Only acts that passed validPatient reach these sums, so the totals row
                        // matches the listed rows.
                        priceAmount += list[i].Price;
                        promotionAmount += list[i].Promotion;
                    }
                }
                string priceAmountString1 = "";
                string priceAmountString2 = "";
                FunctionCommon.ModifyNumber(priceAmount.ToString(), ref priceAmountString1);
                FunctionCommon.ModifyNumber(promotionAmount.ToString(), ref priceAmountString2);
                // Exactly one totals row is added, even when no act was kept; the totals are then
                // the formatted zero values.
                dsPatient.dt_PriceAmoun.Adddt_PriceAmounRow(priceAmountString1, priceAmountString2);
                // The data set is fully built before SetDataSource, and the viewer gets the new
                // report only here. An exception at any earlier step leaves the previous report on
                // screen.
                patintReport.SetDataSource(dsPatient);
                this.crv_patient.ReportSource = patintReport;
            }
            catch (CommonException ce)
            {
                ExMessageBox.Show(Translator.ExceptionTranslator.Translate(ce), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(Translator.ExceptionTranslator.UnknowException(ex), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the same layout from the acts of the procedure chosen in cbb_ParamACt. Id 0, the
        /// blank entry, loads every act; any other Id loads that procedure's acts. Status, name and
        /// age filters don't apply here; the date pickers only decide whether the range columns are
        /// filled.
        /// </summary>
        private void PrintReportBelongParamAct()
        {
            try
            {
                string day = "",
                       month = "",
                       year = "";

                day = DateTime.Now.Day.ToString();
                if (day.Trim().Length == 1)
                {
                    day = "0" + day;
                }
                month = DateTime.Now.Month.ToString();
                if (month.Trim().Length == 1)
                {
                    if (!(Convert.ToInt32(DateTime.Now.Month.ToString()) > 9))
                    {
                        month = "0" + month;
                    }
                }
                year = DateTime.Now.Year.ToString();
                this.crv_patient.RefreshReport();
                DSPatient dsPatient = new DSPatient();
                PatientReport patintReport = new PatientReport();
                CommonVariables.ClinicInfoEntity clinicInfo = CommonVariables.EnvironmentVars.getClinicInfo();
                IList<Examination_ActEntity> list = new List<Examination_ActEntity>();

                // SelectedValue comes back through the "Entity" ValueMember set in
                // LoadCbbParamAct.
                ParamActEntity paramActe = cbb_ParamACt.SelectedValue as ParamActEntity;
                if (paramActe.Id == 0)
                {
                    list = Get_ALl_ListExamine_Act();
                }
                else list = BussiService().SelectAllExamination_ActByParamActId(paramActe.Id);



                Image clinicLogo = clinicInfo.Logo;
                if (clinicLogo != null)
                {
                    MemoryStream ms = new MemoryStream();
                    clinicLogo.Save(ms, ImageFormat.Png);

                    dsPatient.dt_Clinic.Adddt_ClinicRow("", clinicInfo.ClinicName,
                                                        ms.ToArray(), clinicInfo.Address,
                                                        clinicInfo.PhoneNumber, clinicInfo.Fax,
                                                        clinicInfo.Email,
                                                        clinicInfo.WebSite, clinicInfo.Province,
                                                        day, month, year);
                }
                else
                {
                    dsPatient.dt_Clinic.Adddt_ClinicRow("", clinicInfo.ClinicName, null, clinicInfo.Address,
                                                        clinicInfo.PhoneNumber, clinicInfo.Fax,
                                                        clinicInfo.Email,
                                                        clinicInfo.WebSite, clinicInfo.Province, day, month, year);
                }
                ExaminationEntity examinationEntity = null;
                PatientEntity patientEntity = null;
                decimal priceAmount = 0;
                decimal promotionAmount = 0;


                // Same row building as PrintReport, but every act is kept, so the totals cover the
                // whole list.
                for (int i = 0; i < list.Count; i++)
                {
                    examinationEntity = BussiService().SelectExaminationById(list[i].ExaminationID, true);
                    patientEntity = BussiService().SelectPatientById(examinationEntity.PatientID, true);
                    string examinationTypeName = "";
                    if (examinationEntity.ExamineType != null)
                    {
                        examinationTypeName = examinationEntity.ExamineType.ExamineTypeName;
                    }
                    string descriptionExamine = list[i].Description;
                    if (list[i].ParamAct != null) descriptionExamine = list[i].ParamAct.ParamActName;
                    string exeState="Chưa thực hiện";
                    if (list[i].State == 1) exeState="Đã thực hiện";
                    if (list[i].State == 2) exeState="Chưa hoàn thành";
                    string priceAmountString = "";
                    string priceAmountModify = "";

                    FunctionCommon.ModifyNumber(list[i].Price.ToString(), ref priceAmountString);
                    FunctionCommon.ModifyNumber(list[i].Promotion.ToString(), ref priceAmountModify);
                    string birthDay = patientEntity.Birthday.ToString("dd-MM-yyyy");
                    if (birthDay.Equals("01-01-0001"))
                        birthDay = "";
                    if (dt_StartDay.Value.HasValue && dt_EndDay.Value.HasValue)
                    {
                        string startStr = dt_StartDay.Value.Value.ToString("dd-MM-yyyy");
                        string endStr = dt_EndDay.Value.Value.ToString("dd-MM-yyyy");
                        if (startStr.Equals("01-01-0001"))
                            startStr = "";
                        if (endStr.Equals("01-01-0001"))
                            endStr = "";
                        string statTime = list[i].StartTime.ToString("dd-MM-yyyy");
                        if (statTime.Equals("01-01-0001"))
                            statTime = "";
                        dsPatient.dt_Patient.Adddt_PatientRow(FunctionCommon.IntIdToString(patientEntity.Id),
                                                              patientEntity.FullName,
                                                              patientEntity.Sex.ToString(),
                                                              birthDay,
                                                              patientEntity.Address,
                                                              FunctionCommon.IntIdToString(examinationEntity.Id),
                                                              examinationTypeName,
                                                              statTime,
                                                              descriptionExamine,
                                                              list[i].Doctor.FullName,
                                                              priceAmountString,
                                                              startStr,
                                                              endStr,
                                                              exeState, priceAmountModify);
                    }
                    else
                    {
                        string statTime = list[i].StartTime.ToString("dd-MM-yyyy");
                        if (statTime.Equals("01-01-0001"))
                            statTime = "";
                        dsPatient.dt_Patient.Adddt_PatientRow(FunctionCommon.IntIdToString(patientEntity.Id),
                                                              patientEntity.FullName,
                                                              patientEntity.Sex.ToString(),
                                                              birthDay,
                                                              patientEntity.Address,
                                                              FunctionCommon.IntIdToString(examinationEntity.Id),
                                                              examinationTypeName,
                                                              statTime,
                                                              descriptionExamine,
                                                              list[i].Doctor.FullName,
                                                              priceAmountString,
                                                              "",
                                                              "",
                                                              exeState, priceAmountModify);
                    }
                    priceAmount += list[i].Price;
                    promotionAmount += list[i].Promotion;
                }
                string priceAmountString1 = "";
                string priceAmountString2 = "";
                FunctionCommon.ModifyNumber(priceAmount.ToString(), ref priceAmountString1);
                FunctionCommon.ModifyNumber(promotionAmount.ToString(), ref priceAmountString2);
                dsPatient.dt_PriceAmoun.Adddt_PriceAmounRow(priceAmountString1, priceAmountString2);
                patintReport.SetDataSource(dsPatient);
                this.crv_patient.ReportSource = patintReport;
            }
            catch (CommonException ce)
            {
                ExMessageBox.Show(Translator.ExceptionTranslator.Translate(ce), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(Translator.ExceptionTranslator.UnknowException(ex), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true when the patient passes the name box and the age bounds; a bound below zero
        /// is ignored. Age is tested twice: first from Year, as the current year minus Year, then
        /// from Age when Age is nonzero, and the patient must pass both. Example: with bounds 20 to
        /// 30, a Year that gives 25 and an Age of 35 fails the second test.
        /// </summary>
        private bool validPatient(PatientEntity patientEntity, int fromOld, int toOld)
        {
            if (patientEntity == null) return false;
            // An empty name box means no name filter. Otherwise DataSearch.CheckString decides the
            // match on the trimmed texts.
            if (txt_patientName.Text.Trim() != "")
            {
                DataSearch<int> dataSearch = new DataSearch<int>();
                if (!dataSearch.CheckString(txt_patientName.Text.Trim(), patientEntity.FullName.Trim())) return false;
            }
            int old;
            // An empty Year skips this test. A Year that isn't numeric makes Convert.ToInt32
            // throw; PrintReport's catch shows the error and the rebuild stops.
            if (patientEntity.Year != "")
            {
                old = DateTime.Now.Year - Convert.ToInt32(patientEntity.Year);
                if (!(fromOld < 0))
                {
                    if (old < fromOld) return false;
                }
                if (!(toOld < 0))
                {
                    if (old > toOld) return false;
                }
            }
            if (patientEntity.Age != 0)
            {
                old = patientEntity.Age;
                if (!(fromOld < 0))
                {
                    if (old < fromOld) return false;
                }
                if (!(toOld < 0))
                {
                    if (old > toOld) return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The search button only reruns PrintReport; the procedure combos don't affect this path.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            PrintReport();
        }

        private void bt_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The constructor hides the viewer's own print button in trial mode, and this button shows
        /// a message there instead of printing.
        /// </summary>
        private void bt_Print_Click(object sender, EventArgs e)
        {
            if (isTrial)
            {
                ExMessageBox.Show("Bản Trial không cho phép bạn in", "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                this.crv_patient.PrintReport();
            }
        }

        /// <summary>
        /// Only Values 3 and 2 use a date range in PrintReport, so only they enable the pickers.
        /// Every other Value clears both Text and Value, which makes HasValue false, so no range is
        /// queried or printed.
        /// </summary>
        private void cboStatusExamineAct_SelectedIndexChanged(object sender, EventArgs e)
        {
            StatusOfEamineAct statusOfEamineAct = cboStatusExamineAct.SelectedItem as StatusOfEamineAct;
            if (statusOfEamineAct.Value == 3 || statusOfEamineAct.Value == 2)
            {
                dt_StartDay.Enabled = true;
                dt_EndDay.Enabled = true;
            }
            else
            {
                dt_StartDay.Text = "";
                dt_EndDay.Text = "";
                dt_StartDay.Value = null;
                dt_EndDay.Value = null;
                dt_StartDay.Enabled = false;
                dt_EndDay.Enabled = false;
            }
        }

        /// <summary>
        /// Refills cbb_ParamACt for the chosen family. A real family (Id not 0) lists its
        /// procedures, and if it has none, a single blank entry with Id 0 is supplied so the combo
        /// isn't empty. A blank family or a null selection lists every procedure plus a blank
        /// entry. That entry sorts first, since an empty name compares lower than any nonempty one,
        /// so index 0 selects it and the report covers all acts.
        /// </summary>
        private void cbb_Hothuthat_SelectedIndexChanged(object sender, EventArgs e)
        {
            RelativeParamActeEntity re = cbb_Hothuthat.SelectedValue as RelativeParamActeEntity;
            IList<ParamActEntity> paramList = new List<ParamActEntity>();
            if (re != null && re.Id != 0)
            {
                paramList = ParamService().SelectParamActByRelativeParamAct(re, false);

                if (paramList.Count > 0)
                {
                    LoadCbbParamAct(paramList);
                }
                else
                {
                    ParamActEntity paramAct = new ParamActEntity();
                    paramAct.ParamActName = "";
                    paramAct.Id = 0;
                    paramList.Add(paramAct);
                    LoadCbbParamAct(paramList);
                }
            }
            else
            {
                paramList = ParamService().SelectAllParamAct(false);
                ParamActEntity paramAct = new ParamActEntity();
                paramAct.ParamActName = "";
                paramAct.Id = 0;
                paramList.Add(paramAct);
                LoadCbbParamAct(paramList);
            }
        }

        /// <summary>
        /// Sorts the list in place with the same exchange sort as Loadcbb_HoThuThuat, on the
        /// upper-cased ParamActName, then binds it. Index 0 is then the alphabetically first entry,
        /// and any resulting selection change runs cbb_ParamACt_SelectedIndexChanged. A null list
        /// leaves the combo unchanged.
        /// </summary>
        private void LoadCbbParamAct(IList<ParamActEntity> list)
        {
            if (list == null) return;
            ParamActEntity temp = null;
            for (int i = 0; i < list.Count - 1; i++)
            {
                for (int j = i + 1; j < list.Count; j++)
                {
                    if (list[i].ParamActName.ToUpper().CompareTo(list[j].ParamActName.ToUpper()) > 0)
                    {
                        temp = list[i];
                        list[i] = list[j];
                        list[j] = temp;
                    }
                }
            }
            cbb_ParamACt.DisplayMember = "ParamActName";
            cbb_ParamACt.ValueMember = "Entity";
            cbb_ParamACt.DataSource = list;
            cbb_ParamACt.SelectedIndex = 0;
        }

        /// <summary>
        /// Every selection change, including those caused by rebinding in LoadCbbParamAct, rebuilds
        /// the procedure-based report and replaces what PrintReport last showed.
        /// </summary>
        private void cbb_ParamACt_SelectedIndexChanged(object sender, EventArgs e)
        {
            PrintReportBelongParamAct();
        }
    }
}
