/*
 * Shows a Crystal Reports view of labo expenses, filtered by supplier, by material and optionally
 * by a date range. On load the supplier combo is filled from the parameter service with a blank
 * first entry, and binding it raises its selection handler, which refills the material combo with
 * that supplier's materials; an initial search then runs. SearchingExpenseLabo, called on load and
 * by the Search button, picks at most one service query from the selected supplier, material and
 * date settings and stores the result in listExpense. ViewReport turns that list into one header
 * row and numbered detail rows in a shared dataset and hands the dataset to the report shown in
 * the viewer. Trial mode, read once into isTrial, hides the viewer's print and export buttons and
 * blocks the Print button.
 */
#region System
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
#endregion

#region Devcompoment
using ExControls;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using ReportManager.DataSet;
// Business objects
using Entities;
using CommonVariables;
using Communication.Commons.Defines;
using ISevicesLib;
using ISevicesLib.Factories;
using SupportLibrary.Forms;
using AppcationExceptions;
using Translator;
using ReportManager.Report;
#endregion

namespace ReportManager.Functions.Forms
{
    /// <summary>
    /// The form keeps all its state in the fields below and reuses them from search to search. Each
    /// search overwrites listExpense, and each render clears the dataset tables before it adds new
    /// rows.
    /// </summary>
    public class frmExpenseLaboReport : BaseImplementModule.Commons.Forms.BaseDialog
    {
        /// <summary>
        /// ViewReport assigns this viewer's ReportSource. In trial mode, Load turns off the
        /// viewer's own print and export buttons.
        /// </summary>
        private CrystalReportViewer rptViewerExpenseLabo;
        private GroupBox groupBox1;
        private Label label5;
        /// <summary>
        /// Bound to the labo suppliers sorted by name, with a blank entry at index 0. The search
        /// code reads its SelectedValue as a SupplierEntity and treats Id 0 as "all suppliers".
        /// </summary>
        private ComboBox cboLaboSearch;
        /// <summary>
        /// Rebound each time the supplier selection changes. Its DataSource is set to null when the
        /// chosen supplier has no linked materials, so its SelectedValue can be null.
        /// </summary>
        private ComboBox cboMaterialLaboSearch;
        private Label label1;
        private GroupBox gbCheckDate;
        /// <summary>
        /// Nullable picker: both pickers start disabled with a null Value, and every use of them
        /// checks HasValue first.
        /// </summary>
        private ExDateTimePicker dtToDate;
        private ExDateTimePicker dtFromDate;
        /// <summary>
        /// Unchecked by default, so the first search on load ignores the dates.
        /// </summary>
        private CheckBox chkDate;
        private Label label13;
        private Button bt_Search;
        private Button bt_Print;
        private Button bt_Close;
        /// <summary>
        /// ViewReport reads ClinicInfo from this for the logo and the contact text in the report
        /// header.
        /// </summary>
        private EnvironmentVars envirment = EnvironmentVars.getEnvironmentVars();
        /// <summary>
        /// Read once when the form is built. Load and the Print button check it.
        /// </summary>
        private bool isTrial = EnvironmentVars.getIsTrial();
        /// <summary>
        /// Starts as an empty list and is replaced by each search result. A search that matches
        /// none of its branches leaves the previous result in place, and that result is rendered
        /// again.
        /// </summary>
        private IList<ExpenseLaboEntity> listExpense = new List<ExpenseLaboEntity>();
        /// <summary>
        /// One report instance is kept for the form's lifetime and is given the refilled dataset on
        /// every render.
        /// </summary>
        private rptExpenseLabo objRptExpenseLabo = new rptExpenseLabo();
        /// <summary>
        /// Both of its tables are cleared at the start of each ViewReport call, so rows never pile
        /// up across searches.
        /// </summary>
        private dsExpenseLabo ds = new dsExpenseLabo();
        private IContainer components = null;
        
        /// <summary>
        /// The designer setup has to run first, because it creates the controls and wires the Load
        /// handler that fills them.
        /// </summary>
        public frmExpenseLaboReport()
        {
            InitializeComponent();
            FunctionID = "RP_09";
        }

        #region LOAD
        /// <summary>
        /// The order matters here: LoadLaboSearch binds both combos, through the supplier selection
        /// handler, before SearchingExpenseLabo reads their selected values.
        /// </summary>
        private void frmExpenseLaboReport_Load(object sender, EventArgs e)
        {
            // Both pickers get the current date and time, so the first time the date box is ticked
            // they already hold values and the date branches can run.
            dtFromDate.Value = DateTime.Now;
            dtToDate.Value = DateTime.Now;
            // This only hides the viewer's toolbar buttons. The form's own Print button checks
            // isTrial separately.
            if (isTrial)
            {
                rptViewerExpenseLabo.ShowExportButton = false;
                rptViewerExpenseLabo.ShowPrintButton = false;
            }
            this.LoadLaboSearch();
            this.SearchingExpenseLabo();
        }
        #endregion

        private void bt_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only toggles whether the pickers can be edited. Their values are kept, and the searches
        /// decide from chkDate.Checked whether to use them.
        /// </summary>
        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDate.Checked == true)
            {
                dtFromDate.Enabled = true;
                dtToDate.Enabled = true;
            }
            else
            {
                dtFromDate.Enabled = false;
                dtToDate.Enabled = false;
            }
        }

        /// <summary>
        /// Fills the supplier combo. A null result from the service leaves the combo unbound.
        /// </summary>
        private void LoadLaboSearch()
        {
            AbstractServiceFactory objAbstractServiceFactory = AbstractServiceFactory.getServiceFactory();
            IParamServices iParamService = objAbstractServiceFactory.CreateParamServices();
            IPermissionServices iPermissionService = objAbstractServiceFactory.CreatePermissionServices();
            IList<SupplierEntity> listEntity = iParamService.SelectAllSupplierByIsLabo(1);

            #region Check null
            if (listEntity == null)
                return;
            #endregion

            #region Sort
            // In-place exchange sort by upper-cased name, which makes the order case-insensitive.
            // For example, names "b", "A", "c" compare "B" against "A", swap, and end as "A", "b",
            // "c". Each i gets the smallest remaining name, so the work is O(n²).
            SupplierEntity tempSupplierEntity = null;
            if (listEntity != null)
            {
                for (int i = 0; i < listEntity.Count - 1; i++)
                {
                    for (int j = i + 1; j < listEntity.Count; j++)
                    {
                        if (listEntity[i].Supplier_Name.ToUpper().CompareTo(listEntity[j].Supplier_Name.ToUpper()) > 0)
                        {
                            tempSupplierEntity = listEntity[i];
                            listEntity[i] = listEntity[j];
                            listEntity[j] = tempSupplierEntity;
                        }
                    }
                }
            }
            #endregion

            #region Inser item "ALL"
            // The blank entry at index 0 is the "all suppliers" choice. It is added to the same
            // list the service returned.
            SupplierEntity supplierEntity = new SupplierEntity();
            supplierEntity.Supplier_Name = "";
            listEntity.Insert(0, supplierEntity);
            #endregion

            // SelectedValue comes from each item's Entity property, and the handlers cast it with
            // as. Any value that is not a SupplierEntity therefore reads as null.
            cboLaboSearch.DisplayMember = "Supplier_Name";
            cboLaboSearch.ValueMember = "Entity";
            // Binding the data source changes the selection, which raises SelectedIndexChanged and
            // runs cboLaboSearch_SelectedIndexChanged. That rebinds the material combo before Load
            // starts its search.
            cboLaboSearch.DataSource = listEntity;

            if (listEntity != null)
                cboLaboSearch.SelectedIndex = 0;
        }

        private void LoadMaterialLaboSearch()
        {
            AbstractServiceFactory objAbstractServiceFactory = AbstractServiceFactory.getServiceFactory();
            IParamServices iParamService = objAbstractServiceFactory.CreateParamServices();
            IPermissionServices iPermissionService = objAbstractServiceFactory.CreatePermissionServices();
            IList<MaterialsEntity> listEntity = iParamService.SelectAllMaterials();

            #region Check null
            if (listEntity == null)
                return;
            #endregion

            #region Sort
            MaterialsEntity tempMaterialEntity = null;
            if (listEntity != null)
            {
                for (int i = 0; i < listEntity.Count - 1; i++)
                {
                    for (int j = i + 1; j < listEntity.Count; j++)
                    {
                        if (listEntity[i].MaterialsName.ToUpper().CompareTo(listEntity[j].MaterialsName.ToUpper()) > 0)
                        {
                            tempMaterialEntity = listEntity[i];
                            listEntity[i] = listEntity[j];
                            listEntity[j] = tempMaterialEntity;
                        }
                    }
                }
            }
            #endregion

            #region Inser item "ALL"
            MaterialsEntity materialEntity = new MaterialsEntity();
            materialEntity.MaterialsName = "";
            listEntity.Insert(0, materialEntity);
            #endregion

            cboMaterialLaboSearch.DisplayMember = "MaterialsName";
            cboMaterialLaboSearch.ValueMember = "Entity";
            cboMaterialLaboSearch.DataSource = listEntity;

            if (listEntity != null)
                cboMaterialLaboSearch.SelectedIndex = 0;
        }

        private void cboMaterialLaboSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebinds the material combo to the materials linked to the selected supplier, sorted by
        /// name, with a blank "all materials" entry first.
        /// </summary>
        private void cboLaboSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                SupplierEntity supplierEntity = cboLaboSearch.SelectedValue as SupplierEntity;
                if (supplierEntity != null)
                {
                    AbstractServiceFactory objAbstractServiceFactory = AbstractServiceFactory.getServiceFactory();
                    IParamServices iParamService = objAbstractServiceFactory.CreateParamServices();
                    // Asks the service for the supplier-material link records of this supplier's
                    // Id. Each record carries its material in the Materials property.
                    IList<Supplier_MaterialsEntity> SupplierMateriaEntitylList = iParamService.SelectSupplier_MaterialsByIdSupplier(supplierEntity.Id);

                    #region Check null
                    // A null result returns before the material combo is touched, so the combo
                    // keeps whatever it was bound to before.
                    if (SupplierMateriaEntitylList == null)
                        return;
                    #endregion                    

                    #region Sort 
                    // Same case-insensitive exchange sort as the supplier list, keyed on each
                    // link's material name.
                    Supplier_MaterialsEntity tempSupplierEntity = null;
                    if (SupplierMateriaEntitylList != null)
                    {
                        for (int i = 0; i < SupplierMateriaEntitylList.Count - 1; i++)
                        {
                            for (int j = i + 1; j < SupplierMateriaEntitylList.Count; j++)
                            {
                                if (SupplierMateriaEntitylList[i].Materials.MaterialsName.ToUpper().CompareTo(SupplierMateriaEntitylList[j].Materials.MaterialsName.ToUpper()) > 0)
                                {
                                    tempSupplierEntity = SupplierMateriaEntitylList[i];
                                    SupplierMateriaEntitylList[i] = SupplierMateriaEntitylList[j];
                                    SupplierMateriaEntitylList[j] = tempSupplierEntity;
                                }
                            }
                        }
                    }
                    #endregion
                    if (SupplierMateriaEntitylList != null)
                    {
                        if (SupplierMateriaEntitylList.Count != 0)
                        {
                            // Only the linked material entities are bound, so the combo shows
                            // material names and its SelectedValue casts to MaterialsEntity.
                            IList<MaterialsEntity> listMaterialEntity = new List<MaterialsEntity>();
                            for (int i = 0; i < SupplierMateriaEntitylList.Count; i++)
                            {
                                listMaterialEntity.Add(SupplierMateriaEntitylList[i].Materials);
                            }
                            if (listMaterialEntity.Count != 0)
                            {
                                #region Inser item "ALL"
                                MaterialsEntity materialEntity = new MaterialsEntity();
                                materialEntity.MaterialsName = "";
                                listMaterialEntity.Insert(0, materialEntity);
                                #endregion

                                cboMaterialLaboSearch.DisplayMember = "MaterialsName";
                                cboMaterialLaboSearch.ValueMember = "Entity";
                                cboMaterialLaboSearch.DataSource = listMaterialEntity;

                                cboMaterialLaboSearch.SelectedIndex = 0;
                            }                            
                        }
                        else
                            cboMaterialLaboSearch.DataSource = null;
                    }
                } 
            }           
            catch (CommonException exCom)
            {
                // Service errors of this type are shown with a translated message, and any other
                // exception gets a generic message. Neither is rethrown, so the combos keep their
                // last state.
                ExMessageBox.Show(ExceptionTranslator.Translate(exCom), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reruns the combined search with the current supplier, material and date settings, then
        /// re-renders the report.
        /// </summary>
        private void bt_Search_Click(object sender, EventArgs e)
        {
            SearchingExpenseLabo();
        }

        private void SearchingForMaterialLabo()
        {
            AbstractServiceFactory objAbstractServiceFactory = AbstractServiceFactory.getServiceFactory();
            IParamServices iParamService = objAbstractServiceFactory.CreateParamServices();
            IPermissionServices iPermissionService = objAbstractServiceFactory.CreatePermissionServices();
            
            MaterialsEntity materialEntity = cboMaterialLaboSearch.SelectedValue as MaterialsEntity;
            if (materialEntity != null)
            {
                listExpense = null;
                if (materialEntity.Id == -1)
                    return;

                #region Search by material's labo - option All
                if (chkDate.Checked == true)
                {
                    #region Search by material's labo - option All
                    if (dtFromDate.Value.HasValue && dtToDate.Value.HasValue)
                    {
                        if (materialEntity.Id != 0)
                            listExpense = iParamService.SelectAllExpenseLabo_ByIdDateTimeMaterialLabo(materialEntity.Id, dtFromDate.Value.Value, dtToDate.Value.Value);
                        else
                            listExpense = iParamService.SelectAllExpenseLaboByDateTime(dtFromDate.Value.Value, dtToDate.Value.Value);
                    }
                    #endregion
                }
                else
                {
                    #region Search by material's labo - option All
                    if (materialEntity.Id != 0)
                        listExpense = iParamService.SelectAllExpenseLabo_ByIdMaterialLabo(materialEntity.Id);
                    else
                        listExpense = iParamService.SelectAllExpenseLaboEntity();
                    #endregion
                }
                #endregion
            }
            if (listExpense != null)
            {
                ViewReport(listExpense);
            }
        }
        
        private void SearchingForLabo()
        {
            try
            {
                AbstractServiceFactory objAbstractServiceFactory = AbstractServiceFactory.getServiceFactory();
                IParamServices iParamService = objAbstractServiceFactory.CreateParamServices();
                IPermissionServices iPermissionService = objAbstractServiceFactory.CreatePermissionServices();

                SupplierEntity supplierEntity = cboLaboSearch.SelectedValue as SupplierEntity;
                if (supplierEntity != null)
                {
                    listExpense = null;
                    if (chkDate.Checked == true)
                    {
                        #region Search by labo - option All
                        if (dtFromDate.Value.HasValue && dtToDate.Value.HasValue)
                        {
                            if (supplierEntity.Id != 0)
                                listExpense = iParamService.SelectAllExpenseLabo_ByIdDateTimeLabo(supplierEntity.Id, dtFromDate.Value.Value, dtToDate.Value.Value);
                            else
                                listExpense = iParamService.SelectAllExpenseLaboByDateTime(dtFromDate.Value.Value, dtToDate.Value.Value);
                        }
                        #endregion
                    }
                    else
                    {
                        #region Search by labo - option All
                        if (supplierEntity.Id == 0)
                            listExpense = iParamService.SelectAllExpenseLaboEntity();
                        else
                            listExpense = iParamService.SelectAllExpenseLabo_ByIdLabo(supplierEntity.Id);
                        #endregion
                    }
                }
                if (listExpense != null)
                {
                    ViewReport(listExpense);
                }
            }
            catch (CommonException exCom)
            {
                ExMessageBox.Show(ExceptionTranslator.Translate(exCom), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Picks a query from three inputs: supplier (Id 0 means all), material (Id 0 or null means
        /// all), and whether the date box is ticked with both dates set. Example: supplier 5,
        /// material 0, box ticked with both dates set, which queries by supplier and date range
        /// only.
        /// </summary>
        private void SearchingExpenseLabo()
        {
            try
            {
                AbstractServiceFactory objAbstractServiceFactory = AbstractServiceFactory.getServiceFactory();
                IParamServices iParamService = objAbstractServiceFactory.CreateParamServices();
                IPermissionServices iPermissionService = objAbstractServiceFactory.CreatePermissionServices();
                
                MaterialsEntity materialEntity = cboMaterialLaboSearch.SelectedValue as MaterialsEntity;
                SupplierEntity supplierEntity = cboLaboSearch.SelectedValue as SupplierEntity;
                // A supplier with no linked materials leaves the material combo unbound: all materials.
                if (materialEntity == null && supplierEntity.Id != 0) materialEntity = new MaterialsEntity();

                // Ticked box: the date range is used only when both pickers hold values. Otherwise
                // the code falls through to the same supplier and material logic as the unticked
                // branch.
                if (chkDate.Checked == true)
                {
                    #region Search by Labo And Materials
                    // A specific supplier with both dates set. After the substitution above,
                    // material is null here only when the supplier is "all".
                    if (dtFromDate.Value.HasValue && dtToDate.Value.HasValue && supplierEntity.Id != 0 && materialEntity != null)
                    {
                        // A material Id other than 0 narrows the query to that material. Id 0,
                        // from the blank entry or the substituted entity, keeps every material of
                        // the supplier.
                        if (materialEntity.Id != 0)
                        {

                            listExpense = null;
                            listExpense = iParamService.SelectAllExpenseLabo_ByDateTimeIdLaboIdMaterial(supplierEntity.Id, materialEntity.Id, dtFromDate.Value.Value, dtToDate.Value.Value);
                        }
                        else
                        {
                            listExpense = null;
                            listExpense = iParamService.SelectAllExpenseLabo_ByIdDateTimeLabo(supplierEntity.Id, dtFromDate.Value.Value, dtToDate.Value.Value);
                        }
                    }
                    else if (dtFromDate.Value.HasValue && dtToDate.Value.HasValue)
                    {
                        listExpense = null;
                        listExpense = iParamService.SelectAllExpenseLaboByDateTime(dtFromDate.Value.Value, dtToDate.Value.Value);
                    }
                    else if (!dtFromDate.Value.HasValue || !dtToDate.Value.HasValue)
                    {

                        // Fetches everything only when both the supplier and the material are
                        // "all" and the material combo is unbound. The supplier-"all" case with a
                        // bound material matches no branch here.
                        if (supplierEntity.Id == 0 && materialEntity == null)
                        {
                            listExpense = null;
                            listExpense = iParamService.SelectAllExpenseLaboEntity();

                        }
                        else if (supplierEntity.Id != 0 && materialEntity != null)
                        {
                            if (materialEntity.Id != 0)
                            {
                                listExpense = null;
                                listExpense = iParamService.SelectAllExpenseLabo_ByIdLaboAndIdMaterial(supplierEntity.Id, materialEntity.Id);
                            }
                            else
                            {
                                listExpense = null;
                                listExpense = iParamService.SelectAllExpenseLabo_ByIdLabo(supplierEntity.Id);
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    #region Search by Labo And Materials
                    // Unticked box: the same supplier and material rules, without dates. When the
                    // supplier is "all" but a material entity is selected, no query runs and
                    // listExpense keeps its earlier value.
                    if (supplierEntity.Id == 0 && materialEntity == null)
                    {
                        listExpense = null;
                        listExpense = iParamService.SelectAllExpenseLaboEntity();

                    }
                    else if (supplierEntity.Id != 0 && materialEntity != null)
                    {
                        if (materialEntity.Id != 0)
                        {
                            listExpense = null;
                            listExpense = iParamService.SelectAllExpenseLabo_ByIdLaboAndIdMaterial(supplierEntity.Id, materialEntity.Id);
                        }
                        else
                        {
                            listExpense = null;
                            listExpense = iParamService.SelectAllExpenseLabo_ByIdLabo(supplierEntity.Id);
                        }
                    }
                    #endregion
                }
                // A null result from a query skips rendering, so the viewer keeps showing the
                // previous report.
                if (listExpense != null)
                {
                    ViewReport(listExpense);
                }
            }
            catch (CommonException exCom)
            {
                ExMessageBox.Show(ExceptionTranslator.Translate(exCom), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region Print
        /// <summary>
        /// Trial builds show a message and return without printing. Otherwise the viewer prints
        /// whatever report it currently shows.
        /// </summary>
        private void bt_Print_Click(object sender, EventArgs e)
        {
            if (isTrial == true)
            {
                ExMessageBox.Show("Bản Trial không cho phép bạn in !", "Đa Khoa Số.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
                rptViewerExpenseLabo.PrintReport();
        }
        #endregion
        #region ViewReport
        /// <summary>
        /// Rebuilds both dataset tables from the given list and binds them to the viewer. It is
        /// called only after a search produces a non-null list.
        /// </summary>
        private void ViewReport(IList<ExpenseLaboEntity> listExpense)
        {
            try
            {
                AbstractServiceFactory objFactory = AbstractServiceFactory.getServiceFactory();
                IBusinessServices iBusinessService = objFactory.CreateBusinessServices();

                #region Search condition
                // The range text is built whenever both pickers have values, even with the box
                // unticked. The header uses it only when the box is ticked.
                string strSearch1 = "";
                string strSearch2 = "";
                if (dtFromDate.Value.HasValue && dtToDate.Value.HasValue)
                {
                    strSearch1 = FunctionCommon.DateTimeToString(dtFromDate.Value.Value);
                    strSearch2 = FunctionCommon.DateTimeToString(dtToDate.Value.Value);
                }
                #endregion

                #region System Date
                string StrDay = "";
                string strMonth = "";
                string strYear = "";

                // The day is padded to two digits, so the 7th becomes "07".
                StrDay = DateTime.Now.Day.ToString();
                if (StrDay.Trim().Length == 1)
                    StrDay = "0" + StrDay;
                strMonth = DateTime.Now.Month.ToString();
                if (strMonth.Trim().Length == 1)
                {
                    if (Convert.ToInt32(DateTime.Now.Year.ToString()) > 2)
                        strMonth = "0" + strMonth;
                }
                strYear = DateTime.Now.Year.ToString();
                #endregion

                #region logo of clinic
                // The logo is written into a byte buffer as a BMP image, because the header table
                // takes the image as bytes.
                System.Drawing.Image logo = envirment.ClinicInfo.Logo;

                // With no logo, the stream stays empty and the header gets an empty image buffer.
                // ToArray gives only the bytes written.
                MemoryStream stream = new MemoryStream();
                if (logo != null)
                {
                    logo.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                }
                #endregion

                #region Init data set
                // Clearing first keeps exactly one header row, since the dataset is reused across
                // renders.
                ds.tbHeader.Clear();
                // This repeats the check that the search used, so the header shows a date range
                // only when the dates actually filtered the query.
                if (chkDate.Checked == true && dtFromDate.Value.HasValue && dtToDate.Value.HasValue)
                {
                    ds.tbHeader.AddtbHeaderRow(
                                           stream.ToArray(),
                                           envirment.ClinicInfo.Address.ToString(),
                                           envirment.ClinicInfo.PhoneNumber.ToString(),
                                           envirment.ClinicInfo.Fax.ToString(),
                                           envirment.ClinicInfo.Email.ToString(),
                                           envirment.ClinicInfo.WebSite.ToString(),
                                           envirment.ClinicInfo.ClinicName.ToString(),
                                           StrDay.ToString(), strMonth.ToString(), strYear.ToString(), strSearch1, strSearch2);
                }
                else
                {
                    ds.tbHeader.AddtbHeaderRow(
                                           stream.ToArray(),
                                           envirment.ClinicInfo.Address.ToString(),
                                           envirment.ClinicInfo.PhoneNumber.ToString(),
                                           envirment.ClinicInfo.Fax.ToString(),
                                           envirment.ClinicInfo.Email.ToString(),
                                           envirment.ClinicInfo.WebSite.ToString(),
                                           envirment.ClinicInfo.ClinicName.ToString(),
                                           StrDay.ToString(), strMonth.ToString(), strYear.ToString(), "", "");
                }

                // Grand total over every row. For amounts 100 and 250 it is 350, and that single
                // formatted value is placed in the last column of every detail row.
                decimal totalAmount = 0;

                if (listExpense != null)
                {
                    for (int i = 0; i < listExpense.Count; i++)
                    {
                        totalAmount = totalAmount + listExpense[i].Amount;
                    }
                }

                #region MoneyExchange
                // FunctionCommon.ModifyNumber takes the total as text and this variable by ref.
                // Whatever the variable holds after the call goes into each detail row, and it
                // stays "0" if the call does not change it.
                string Assert = "0";
                FunctionCommon.ModifyNumber(totalAmount.ToString(), ref Assert);
                #endregion

                // The detail table is cleared for the same reason as the header: the dataset is
                // reused on every render.
                ds.tb_ExpenseLabo.Clear();
                if (listExpense != null)
                {
                    // An empty list still produces one row of eight empty strings, so the report
                    // has a detail row to print.
                    if (listExpense.Count != 0)
                    {
                        for (int i = 0; i < listExpense.Count; i++)
                        {
                            #region Total Amount
                            // Each row's amount and price go through the same ModifyNumber call as
                            // the total, each with its own ref string starting at "0".
                            string totalAmountCapital = "0";
                            FunctionCommon.ModifyNumber(listExpense[i].Amount.ToString(), ref totalAmountCapital);
                            #endregion
                            #region Price
                            string price = "0";
                            FunctionCommon.ModifyNumber(listExpense[i].Price.ToString(), ref price);
                            #endregion


                            // Row numbers start at 1, and the expense date is written as
                            // day-month-year text. Each row reads the material and supplier names
                            // from the entity's linked objects.
                            ds.tb_ExpenseLabo.Addtb_ExpenseLaboRow(
                                                         (i + 1).ToString(),
                                                         listExpense[i].MaterialEntity.MaterialsName,
                                                         listExpense[i].SupplierEntity.Supplier_Name,
                                                         listExpense[i].Expense_Date.ToString("dd-MM-yyyy"),
                                                         listExpense[i].Quantity.ToString(),
                                                         price,
                                                         totalAmountCapital,
                                                         Assert.ToString());
                        }
                    }
                    else
                        ds.tb_ExpenseLabo.Addtb_ExpenseLaboRow("", "", "", "", "", "", "", "");
                }
                #endregion
                #region Show
                // The data source is attached to the report before the report is assigned to the
                // viewer, so the viewer receives a report that already holds the new rows.
                objRptExpenseLabo.SetDataSource(ds);
                rptViewerExpenseLabo.ReportSource = objRptExpenseLabo;
                #endregion
            }
            catch (CommonException exCom)
            {
                // Render errors are reported in the same way as search errors, and the viewer
                // keeps its previous report.
                ExMessageBox.Show(ExceptionTranslator.Translate(exCom), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Disposes the components container if one was assigned, then lets the base dialog release
        /// the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout: the viewer is anchored on all four sides so it grows with the maximized
        /// form. Both pickers start disabled with null values, the date box starts unticked, and
        /// the Search, Print, Close, combo, checkbox and Load handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmExpenseLaboReport));
            this.rptViewerExpenseLabo = new CrystalReportViewer();
            this.groupBox1 = new GroupBox();
            this.label5 = new Label();
            this.cboLaboSearch = new ComboBox();
            this.cboMaterialLaboSearch = new ComboBox();
            this.label1 = new Label();
            this.gbCheckDate = new GroupBox();
            this.dtToDate = new ExDateTimePicker();
            this.dtFromDate = new ExDateTimePicker();
            this.chkDate = new CheckBox();
            this.label13 = new Label();
            this.bt_Search = new Button();
            this.bt_Print = new Button();
            this.bt_Close = new Button();
            this.groupBox1.SuspendLayout();
            this.gbCheckDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // rptViewerExpenseLabo
            // 
            this.rptViewerExpenseLabo.ActiveViewIndex = -1;
            this.rptViewerExpenseLabo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.rptViewerExpenseLabo.BorderStyle = BorderStyle.Fixed3D;
            this.rptViewerExpenseLabo.DisplayGroupTree = false;
            this.rptViewerExpenseLabo.Location = new Point(0, 71);
            this.rptViewerExpenseLabo.Name = "rptViewerExpenseLabo";
            this.rptViewerExpenseLabo.SelectionFormula = "";
            this.rptViewerExpenseLabo.Size = new Size(1028, 534);
            this.rptViewerExpenseLabo.TabIndex = 2;
            this.rptViewerExpenseLabo.ViewTimeSelectionFormula = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cboLaboSearch);
            this.groupBox1.Controls.Add(this.cboMaterialLaboSearch);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.gbCheckDate);
            this.groupBox1.Controls.Add(this.bt_Search);
            this.groupBox1.Location = new Point(5, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(824, 58);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tìm kiếm";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(5, 28);
            this.label5.Name = "label5";
            this.label5.Size = new Size(95, 13);
            this.label5.TabIndex = 29;
            this.label5.Text = "Tên nhà cung cấp";
            // 
            // cboLaboSearch
            // 
            this.cboLaboSearch.FormattingEnabled = true;
            this.cboLaboSearch.Location = new Point(100, 22);
            this.cboLaboSearch.Name = "cboLaboSearch";
            this.cboLaboSearch.Size = new Size(154, 21);
            this.cboLaboSearch.TabIndex = 28;
            this.cboLaboSearch.SelectedIndexChanged += new EventHandler(this.cboLaboSearch_SelectedIndexChanged);
            // 
            // cboMaterialLaboSearch
            // 
            this.cboMaterialLaboSearch.FormattingEnabled = true;
            this.cboMaterialLaboSearch.Location = new Point(295, 22);
            this.cboMaterialLaboSearch.Name = "cboMaterialLaboSearch";
            this.cboMaterialLaboSearch.Size = new Size(132, 21);
            this.cboMaterialLaboSearch.TabIndex = 9;
            this.cboMaterialLaboSearch.SelectedIndexChanged += new EventHandler(this.cboMaterialLaboSearch_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(253, 29);
            this.label1.Name = "label1";
            this.label1.Size = new Size(42, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Vật liệu";
            // 
            // gbCheckDate
            // 
            this.gbCheckDate.Controls.Add(this.dtToDate);
            this.gbCheckDate.Controls.Add(this.dtFromDate);
            this.gbCheckDate.Controls.Add(this.chkDate);
            this.gbCheckDate.Controls.Add(this.label13);
            this.gbCheckDate.Location = new Point(433, 9);
            this.gbCheckDate.Name = "gbCheckDate";
            this.gbCheckDate.Size = new Size(285, 43);
            this.gbCheckDate.TabIndex = 1;
            this.gbCheckDate.TabStop = false;
            this.gbCheckDate.Text = "Tìm theo ngày";
            // 
            // dtToDate
            // 
            this.dtToDate.Enabled = false;
            this.dtToDate.Location = new Point(181, 16);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new Size(92, 20);
            this.dtToDate.TabIndex = 2;
            this.dtToDate.Value = null;
            // 
            // dtFromDate
            // 
            this.dtFromDate.Enabled = false;
            this.dtFromDate.Location = new Point(51, 15);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new Size(92, 20);
            this.dtFromDate.TabIndex = 1;
            this.dtFromDate.Value = null;
            // 
            // chkDate
            // 
            this.chkDate.AutoSize = true;
            this.chkDate.Location = new Point(6, 18);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new Size(39, 17);
            this.chkDate.TabIndex = 0;
            this.chkDate.Text = "Từ";
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new EventHandler(this.chkDate_CheckedChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(149, 20);
            this.label13.Name = "label13";
            this.label13.Size = new Size(26, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = "đến";
            // 
            // bt_Search
            // 
            this.bt_Search.Image = ReportManager.Properties.Resources.Zoom_16x16;
            this.bt_Search.ImageAlign = ContentAlignment.MiddleLeft;
            this.bt_Search.Location = new Point(724, 25);
            this.bt_Search.Name = "bt_Search";
            this.bt_Search.Size = new Size(88, 23);
            this.bt_Search.TabIndex = 2;
            this.bt_Search.Text = "&Tìm kiếm";
            this.bt_Search.UseVisualStyleBackColor = true;
            this.bt_Search.Click += new EventHandler(this.bt_Search_Click);
            // 
            // bt_Print
            // 
            this.bt_Print.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bt_Print.Image = ReportManager.Properties.Resources.Printer_16x16_21;
            this.bt_Print.ImageAlign = ContentAlignment.MiddleLeft;
            this.bt_Print.Location = new Point(860, 34);
            this.bt_Print.Name = "bt_Print";
            this.bt_Print.Size = new Size(75, 23);
            this.bt_Print.TabIndex = 8;
            this.bt_Print.Text = "In";
            this.bt_Print.UseVisualStyleBackColor = true;
            this.bt_Print.Click += new EventHandler(this.bt_Print_Click);
            // 
            // bt_Close
            // 
            this.bt_Close.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bt_Close.Image = ReportManager.Properties.Resources.Close_16x16;
            this.bt_Close.ImageAlign = ContentAlignment.MiddleLeft;
            this.bt_Close.Location = new Point(941, 34);
            this.bt_Close.Name = "bt_Close";
            this.bt_Close.Size = new Size(75, 23);
            this.bt_Close.TabIndex = 9;
            this.bt_Close.Text = "Đóng";
            this.bt_Close.UseVisualStyleBackColor = true;
            this.bt_Close.Click += new EventHandler(this.bt_Close_Click);
            // 
            // frmExpenseLaboReport
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1028, 604);
            this.Controls.Add(this.bt_Print);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.rptViewerExpenseLabo);
            this.Controls.Add(this.bt_Close);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "frmExpenseLaboReport";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Báo cáo chi Labo";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmExpenseLaboReport_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbCheckDate.ResumeLayout(false);
            this.gbCheckDate.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
