/*
 * Displays an event log report in a Crystal Reports viewer and lets the user filter it by date
 * range and print it. LoadData seeds both date pickers with the current time and builds the report
 * once; after that, the search button and the employee combo rebuild it through PrintReport.
 * PrintReport fills one header row with clinic details, today's date and the optional range. It
 * then adds one detail row per log entry fetched from the business service and binds the dataset
 * to the viewer. Printing sends the report already in the viewer without querying again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ReportManager.Report;
using ReportManager.DataSet;
using BaseImplementModule.Commons.Forms;
using CommonVariables;
using ISevicesLib.Factories;
using AppcationExceptions;
using Entities;
using ExControls;
using Translator;
using SupportLibrary.Forms;
using Communication.Commons.Defines;
using System.IO;
using SupportLibrary.Forms.Themes;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using CrystalDecisions.CrystalReports.Engine;
using ISevicesLib;

namespace ReportManager.Functions.Forms
{
    public partial class frmEventLogs : BaseDialog
    {
        public frmEventLogs()
        {
            InitializeComponent();
            this.FunctionID = "RP_10";
        }

        /// <summary>
        /// Dates must be set before PrintReport, because a null value on either picker turns off
        /// both the header range and the date filter.
        /// </summary>
        public override void LoadData()
        {
            InitCbbEmployee();
            this.dtToDate.Value = DateTime.Now;
            this.dtFromDate.Value = DateTime.Now;

            PrintReport();
        }

        private IBusinessServices BussiService()
        {
            AbstractServiceFactory sevice = AbstractServiceFactory.getServiceFactory();
            IBusinessServices bus = sevice.CreateBusinessServices();
            return bus;
        }

        public virtual void InitCbbEmployee()
        {

        }


        /// <summary>
        /// Selects the combo item whose Id matches the given entity, and null picks the first item.
        /// An entity not already listed is inserted at index 1, leaving index 0 in place, and is
        /// then selected.
        /// </summary>
        public virtual void setEmployee(EmployeeEntity entity)
        {
            if (entity == null)
            {
                this.cbb_Employee.SelectedIndex = 0;
            }
            else
            {
                EmployeeEntity temp = null;
                for (int i = 0; i < this.cbb_Employee.Items.Count; i++)
                {
                    temp = this.cbb_Employee.Items[i] as EmployeeEntity;

                    if (temp == null) continue;
                    if (temp.Id == entity.Id)
                    {
                        this.cbb_Employee.SelectedItem = temp;
                        return;
                    }
                }

                this.cbb_Employee.Items.Insert(1, entity);
                this.cbb_Employee.SelectedItem = entity;
            }
        }


        private void bt_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Only enables or disables the pickers; PrintReport reads the checkbox again to choose the
        /// header range and the query.
        /// </summary>
        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkDate.Checked)
            {
                this.dtFromDate.Enabled = true;
                this.dtToDate.Enabled = true;
            }
            else
            {
                this.dtFromDate.Enabled = false;
                this.dtToDate.Enabled = false;
            }
        }


        private void PrintReport()
        {
            EnvironmentVars envVar = EnvironmentVars.getEnvironmentVars();
            Boolean isTrial = EnvironmentVars.getIsTrial();

            rptEventLogs report = new rptEventLogs();

            dsExpenseLabo ds = new dsExpenseLabo();

            try
            {
                AbstractServiceFactory sevice = AbstractServiceFactory.getServiceFactory();
                IBusinessServices bus = sevice.CreateBusinessServices();

                // Range strings stay empty unless both pickers have a value, and they reach the
                // header only when chkDate is checked.
                string fromDate = "";
                string toDate = "";
                if (this.dtFromDate.Value != null && this.dtToDate.Value != null)
                {
                    fromDate = FunctionCommon.DateTimeToString((DateTime)this.dtFromDate.Value);
                    toDate = FunctionCommon.DateTimeToString((DateTime)this.dtToDate.Value);
                }


                string day = "";
                string month = "";
                string year = "";

                // Today's day is zero padded to two digits, so 5 becomes "05"; these parts are the
                // print date, not the filter range.
                day = DateTime.Now.Day.ToString();
                if (day.Trim().Length == 1)
                {
                    day = "0" + day;
                }
                month = DateTime.Now.Month.ToString();
                if (month.Trim().Length == 1)
                {
                    if (Convert.ToInt32(DateTime.Now.Year.ToString()) > 2)
                    {
                        month = "0" + month;
                    }
                }
                year = DateTime.Now.Year.ToString();


                // The logo is written as BMP into a byte array for the header's image column; with
                // no logo the array is empty.
                System.Drawing.Image logo = envVar.ClinicInfo.Logo;
                MemoryStream ms = new MemoryStream();
                if (logo != null)
                {
                    logo.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                }

                // Clearing keeps the header table to the single row added below.
                ds.tbHeader.Clear();
                if (this.chkDate.Checked && this.dtFromDate.Value != null && this.dtToDate.Value != null)
                {
                    ds.tbHeader.AddtbHeaderRow(ms.ToArray(), envVar.ClinicInfo.Address.ToString(), envVar.ClinicInfo.PhoneNumber.ToString()
                 , envVar.ClinicInfo.Fax.ToString(), envVar.ClinicInfo.Email.ToString(), envVar.ClinicInfo.WebSite.ToString()
                 , envVar.ClinicInfo.ClinicName.ToString(), day.ToString(), month.ToString(), year.ToString(), fromDate, toDate);
                }
                else
                {
                    ds.tbHeader.AddtbHeaderRow(ms.ToArray(), envVar.ClinicInfo.Address.ToString(), envVar.ClinicInfo.PhoneNumber.ToString()
                 , envVar.ClinicInfo.Fax.ToString(), envVar.ClinicInfo.Email.ToString(), envVar.ClinicInfo.WebSite.ToString()
                 , envVar.ClinicInfo.ClinicName.ToString(), day.ToString(), month.ToString(), year.ToString(), "", "");
                }

                IList<LogEntity> lstLogs = new List<LogEntity>();

                // When chkDate is unchecked every log is listed, as in the module's other reports.
                if (this.chkDate.Checked)
                {
                    // A checked box with a missing date falls back to listing every log.
                    if (this.dtFromDate.Value != null && this.dtToDate.Value != null)
                    {
                        lstLogs = bus.SelectAllLogByFromDateToDate((DateTime)this.dtFromDate.Value, (DateTime)this.dtToDate.Value);
                    }
                    else
                    {
                        lstLogs = bus.SelectAllLog();
                    }
                }
                else
                {
                    lstLogs = bus.SelectAllLog();
                }

                // Row numbers start at 1 from the loop index, so the third log gets "3". An empty
                // result still adds one row of empty strings.
                if (lstLogs.Count != 0)
                {
                    for (int i = 0; i < lstLogs.Count; i++)
                    {
                        ds.tbEventLogs.AddtbEventLogsRow(lstLogs[i].Log_datetime.ToString(), lstLogs[i].Log_user, lstLogs[i].Log_message, (i + 1).ToString());
                    }
                }
                else
                {
                    ds.tbEventLogs.AddtbEventLogsRow("", "", "", "");
                }

                // The viewer shows the new data only once this report object is assigned as its
                // source.
                report.SetDataSource(ds);
                this.rptViewerEventLog.ReportSource = report;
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
        /// Rebuilds the report whenever the selection changes, including selections made through
        /// setEmployee.
        /// </summary>
        private void cbb_Employee_SelectedIndexChanged(object sender, EventArgs e)
        {
            PrintReport();
        }

        private void bt_Search_Click(object sender, EventArgs e)
        {
            PrintReport();
        }

        /// <summary>
        /// Prints the report already loaded in the viewer, so changed filters take effect only
        /// after a search.
        /// </summary>
        private void bt_Print_Click(object sender, EventArgs e)
        {
            this.rptViewerEventLog.PrintReport();
        }
    }
}
