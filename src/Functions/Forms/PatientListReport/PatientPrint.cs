/*
 * Builds a printable patient list as a Crystal Reports document shown in the form's viewer,
 * filtered by the search controls. On load, the profession and insurance-branch combo boxes are
 * filled first, then LoadData runs, because LoadData calls validPatient, which reads those
 * selections; the blank first item in each combo means no filter. LoadData fetches every patient,
 * skips those validPatient rejects or whose birthday differs from the picker, gathers each kept
 * patient's examination acts into two text columns, and adds rows to a PatientDataSet with a date
 * row and a clinic header row. The search button reruns LoadData with the current filters, and
 * trial mode blocks printing and export.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using BaseImplementModule.Commons.Forms;
using Communication.Commons.Defines;
using Communication.Supports;
using CommonVariables;
using CrystalDecisions.CrystalReports.Engine;
using AppcationExceptions;
using Entities;
using ISevicesLib;
using ISevicesLib.Factories;
using SupportLibrary.Forms;
using Translator;


namespace ReportManager.Functions.Forms.PatientListReport
{
    public partial class PatientPrint : BaseDialog
    {
        /// <summary>
        /// Supplies the clinic logo, name and contact details written into the report's clinic row
        /// on every LoadData.
        /// </summary>
        private EnvironmentVars envirment = EnvironmentVars.getEnvironmentVars();

        /// <summary>
        /// Read once when the form is constructed; it hides the viewer's print and export buttons
        /// in PatientPrint_Load and blocks the form's own print button.
        /// </summary>
        private bool isTrial = EnvironmentVars.getIsTrial();
        /// <summary>
        /// Replaced with the full patient list on each LoadData; it only feeds that method's row
        /// loop.
        /// </summary>
        private IList<PatientEntity> pa_list = new List<PatientEntity>();
        public PatientPrint()
        {
            InitializeComponent();
            // Sets the identifier inherited from BaseDialog for this form.
            FunctionID = "MD_08_01";
        }
        private void PatientPrint_Load(object sender, EventArgs e)
        {
            // Both combo boxes must be filled before LoadData, since validPatient reads their
            // SelectedItem; with the blank first item selected, neither filters anything.
            LoadProfessionalData();
            LoadInsuranceBranch();
            LoadData();
            if (isTrial)
            {
                PatientViewer.ShowExportButton = false;
                PatientViewer.ShowPrintButton = false;
            }
        }

        /// <summary>
        /// Puts an empty string at index 0 and the ProfessionEntity objects after it. validPatient
        /// casts SelectedItem to ProfessionEntity, so the string yields null and turns the
        /// profession filter off. Unlike LoadInsuranceBranch, service errors are not caught in this
        /// method and propagate to PatientPrint_Load.
        /// </summary>
        private void LoadProfessionalData() 
        { 
            cbb_profession.Items.Clear();
            cbb_profession.Items.Add(""); 
            AbstractServiceFactory serviceFactory=AbstractServiceFactory.getServiceFactory();
            IParamServices paramServices = serviceFactory.CreateParamServices();
            IList<ProfessionEntity> lstProfession = paramServices.SelectAllProfession(); 
            if (lstProfession != null) 
            { 
                for (int i = 0; i < lstProfession.Count; ++i) 
                { 
                    cbb_profession.Items.Add(lstProfession[i]); 
                } 
            } 
            // Index 0 is the blank entry added above, so the form opens with no profession filter.
            cbb_profession.SelectedIndex = 0;
            cbb_profession.sortItems(false);
        }



        /// <summary>
        /// Rebuilds the report from scratch on each call: validates the age bounds, loads all
        /// patients, filters them, and binds a new PatientDataSet to the viewer. If an age bound is
        /// invalid it returns after the message, before touching the viewer, so the previous report
        /// stays shown.
        /// </summary>
        private void LoadData()
        {            
            // -1 means no lower age bound; validPatient only applies a bound that is 0 or greater.
            Int32 fromOld = -1;
            if (txt_oldfrom.Text.Trim() != "")
            {
                // Rejects text that is not an Int32 and negative numbers, e.g. "abc" or "-3"; an
                // empty box keeps the -1 sentinel.
                if (!Int32.TryParse(txt_oldfrom.Text.Trim(),out fromOld) || fromOld < 0)
                {
                    ExMessageBox.Show("Hãy nhập lại giá trị tìm kiếm tuổi bệnh nhân.\n Tuổi bệnh nhân là kiểu số nguyên không âm","Đa Khoa Số",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
            }          

            Int32 toOld = -1;
            if (txt_oldTo.Text.Trim() != "")
            {
                if (!Int32.TryParse(txt_oldTo.Text.Trim(), out toOld) || toOld < 0)
                {
                    ExMessageBox.Show("Hãy nhập lại giá trị tìm kiếm tuổi bệnh nhân.\n Tuổi bệnh nhân là kiểu số nguyên không âm","Đa Khoa Số",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
            }
             
            AbstractServiceFactory serviceFactory = AbstractServiceFactory.getServiceFactory();
            IBusinessServices businessService = serviceFactory.CreateBusinessServices();
            pa_list = businessService.SelectAllPatientNoPicture();

            PatientDataSet paSet = new PatientDataSet();
            PatientCrystalReport reportManager = new PatientCrystalReport();

            string day = "";
            string month = "";
            string year = "";

            // Day and month are zero-padded to two digits, e.g. the 7th becomes "07", while the
            // year is left as is.
            day = System.DateTime.Now.Day.ToString();
            if (day.Trim().Length == 1)
            {
                day = "0" + day;
            }
            month = System.DateTime.Now.Month.ToString();
            if (month.Trim().Length == 1)
            {
                month = "0" + month;
            }
            year = System.DateTime.Now.Year.ToString();

            paSet.DateCreate.AddDateCreateRow(day, month, year);






            // The logo may be null; the clinic row is still added after this block, with an empty
            // image buffer in that case.
            Image imag = envirment.ClinicInfo.Logo;
            MemoryStream ms = new MemoryStream();


            if (imag != null)
            {
                imag.Save(ms, ImageFormat.Bmp);
            }




            // The logo is saved as BMP into a memory stream; with no logo the stream stays empty
            // and the clinic row gets an empty image buffer. ToArray gives only the bytes
            // written.
            paSet.Clinic.AddClinicRow(ms.ToArray(),
                envirment.ClinicInfo.Address.ToString(),
                envirment.ClinicInfo.PhoneNumber.ToString(),
                envirment.ClinicInfo.Fax.ToString(),
                envirment.ClinicInfo.Email.ToString(),
                envirment.ClinicInfo.WebSite.ToString(),
                envirment.ClinicInfo.ClinicName.ToString());

            // Stt counts only patients that pass every filter, including the birthday check below,
            // so the printed sequence numbers run 1, 2, 3 with no gaps.
            if (pa_list.Count > 0)
            {
                int Stt = 0;

                for (int i = 0; i < pa_list.Count; ++i)
                {
                    // validPatient also fills in a missing Profession or InsuranceBranchEntity on
                    // the entity, which the row added below reads.
                    if (!validPatient(pa_list[i], fromOld, toOld))
                    {
                        continue;
                    }
                    IList<ExaminationEntity> lstExamination = new List<ExaminationEntity>();
                    IList<Examination_ActEntity> lstExam_Act = new List<Examination_ActEntity>();
                    // Acts from all of the patient's examinations are flattened into one list,
                    // skipping examinations whose act list is null.
                    lstExamination = businessService.SelectExaminationByPatient(pa_list[i].Id, false);
                    if (lstExamination != null)
                    {
                        for (int n = 0; n < lstExamination.Count; n++)
                        {
                            if (lstExamination[n].FKtbExamination_Act != null)
                            {
                                for (int m = 0; m < lstExamination[n].FKtbExamination_Act.Count; m++)
                                {
                                    lstExam_Act.Add(lstExamination[n].FKtbExamination_Act[m]);
                                }
                            }
                                                       

                        }
                    }

                    String tk_hoThuThuat = "";
                    String tk_thuThuatNoiBo = "";
                    if (lstExam_Act != null)
                    {
                        // An act with a ParamAct adds its name plus " - " to the second column, so
                        // that text ends with a trailing separator; an act without one adds its
                        // Description to the first column with no separator at all.
                        for (int j = 0; j < lstExam_Act.Count; ++j)
                        {
                            if (lstExam_Act[j].ParamAct != null)
                            {
                                tk_thuThuatNoiBo += lstExam_Act[j].ParamAct.ParamActName + " - ";
                            }
                            else
                            {
                                tk_hoThuThuat += lstExam_Act[j].Description;
                            }
                        }
                    }
                    // The birthday filter is an exact string match: a picked 5 March 1990 gives
                    // "05/03/1990", which must equal the patient's Day, Month and Year joined with
                    // "/".
                    if (dtBirthdayOfPatient.Value.HasValue)
                    {
                        string searchText = dtBirthdayOfPatient.Value.Value.ToString("dd/MM/yyyy");

                        string textFormDb = pa_list[i].Day
                                            + "/" + pa_list[i].Month
                                            + "/" + pa_list[i].Year;
                        if (!searchText.Equals(textFormDb))
                            continue;
                    }
                    
                    Stt++;

                    string BirthDay = "";

                    // A birthday that renders as 01-01-0001, the DateTime default date, is printed
                    // blank.
                    BirthDay = FunctionCommon.DateTimeToString(pa_list[i].Birthday);
                    
                    if (BirthDay.Equals("01-01-0001")) BirthDay = "";

                    string ngay = "";
                    string thang="";

                    // Each separator is "/" only when its date part is present, e.g. Day "", Month
                    // "3", Year "1990" gives an empty first separator and "/" as the second.
                    if (pa_list[i].Day =="")ngay = "";
                    else ngay = "/";

                    if (pa_list[i].Month == "") thang = "";
                    else thang = "/";

                    // Columns are passed by position, so their order must match the Patient table
                    // in PatientDataSet. Sex 1 prints "Nam" and any other value prints "Nữ".
                    paSet.Patient.AddPatientRow(
                        FunctionCommon.IntIdToString(pa_list[i].Id),
                        pa_list[i].FullName,
                        BirthDay,
                        pa_list[i].IdentityCard,
                        pa_list[i].Address,
                        pa_list[i].Phone,
                        pa_list[i].MobiPhone,
                        pa_list[i].Email,
                        System.Convert.ToString(Stt),
                       
                        
                        (pa_list[i].Profession==null)?"":pa_list[i].Profession.ProfessionName,
                        (pa_list[i].Day==""?"":pa_list[i].Day.ToString() ),
                        (pa_list[i].Month==""?"":pa_list[i].Month.ToString() ),
                        (pa_list[i].Year==""?"":pa_list[i].Year.ToString()),
                        (pa_list[i].Number_Insurance==null)?"":pa_list[i].Number_Insurance.ToString(),
                        (pa_list[i].InsuranceBranchEntity==null)?"":pa_list[i].InsuranceBranchEntity.Insurance_Branch_Name ,
                        (pa_list[i].Sex==1?"Nam":"Nữ"),
                        
                        ngay,
                        thang,

                        tk_hoThuThuat,
                        tk_thuThuatNoiBo
                        );
                }
            }


            // A new PatientCrystalReport gets the filled dataset, and assigning it to ReportSource
            // makes the viewer show the new result.
            reportManager.SetDataSource(paSet);
            PatientViewer.ReportSource = reportManager;
        }

        /// <summary>
        /// Fills cbb_Hothuthat with RelativeParamActeEntity items sorted by Name ignoring case,
        /// preceded by an empty item with Id 0 and Name "". Any failure, including a null list from
        /// the service, is shown in a message box instead of being thrown.
        /// </summary>
        private void Loadcbb_HoThuThuat()
        {
            try
            {
               AbstractServiceFactory serviceFactory=AbstractServiceFactory.getServiceFactory();
               IParamServices paramServices=serviceFactory.CreateParamServices();
               IList<RelativeParamActeEntity> ls = paramServices.SelectAllRelativeParamActeEntity();


               RelativeParamActeEntity temp = null;

               // Exchange sort in place: each position i is swapped with any later item whose
               // uppercased Name sorts before it, so after the pass for i, position i holds the
               // smallest remaining name; e.g. "b", "A", "c" becomes "A", "b", "c".
               for (int i = 0; i < ls.Count - 1; i++)
               {
                   for (int j = i + 1; j < ls.Count; j++)
                   {
                       if (ls[i].Name.ToUpper().CompareTo(ls[j].Name.ToUpper())>0)
                       {
                           temp = ls[i];
                           ls[i] = ls[j];
                           ls[j] = temp;
                       }
                   }
               }




                RelativeParamActeEntity emptyItem = new RelativeParamActeEntity();
                emptyItem.Id = 0;
                emptyItem.Name = "";

                // Inserted after sorting so the empty item stays first.
                ls.Insert(0, emptyItem);

                this.cbb_Hothuthat.DisplayMember = "Name";
                this.cbb_Hothuthat.ValueMember = "Entity";
                // DisplayMember and ValueMember are set before DataSource so the binding uses them
                // when the list is attached.
                this.cbb_Hothuthat.DataSource = ls;


            }
            catch (CommonException ex)
            {
                ExMessageBox.Show(ExceptionTranslator.Translate(ex), "Đa Khoa Số", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Đa Khoa Số", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// Same layout as LoadProfessionalData: an empty string at index 0 and
        /// InsuranceBranchEntity objects after it, so the blank choice makes validPatient's cast
        /// yield null and skip the insurance filter. Service errors are caught and shown in a
        /// message box.
        /// </summary>
        private void LoadInsuranceBranch()
        {
            try
            {
                cboInsuranceBranch.Items.Clear();
                cboInsuranceBranch.Items.Add("");

                AbstractServiceFactory serviceFactory = AbstractServiceFactory.getServiceFactory();
                IParamServices paramServices=serviceFactory.CreateParamServices();
                IList<InsuranceBranchEntity> lstProfession = paramServices.SelectAllInsuranceBranch();
                if (lstProfession != null)
                {
                    for (int i = 0; i < lstProfession.Count; ++i)
                    {
                        cboInsuranceBranch.Items.Add(lstProfession[i]);
                    }
                }
                cboInsuranceBranch.SelectedIndex = 0;
                cboInsuranceBranch.sortItems(false);

            }
            catch (CommonException ex)
            {
                ExMessageBox.Show(ExceptionTranslator.Translate(ex), "Đa Khoa Số", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Đa Khoa Số", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true when the patient passes the name, insurance-number, age, profession and
        /// insurance-branch filters; a null patient is rejected. Before filtering it may make one
        /// service call for each missing Profession or InsuranceBranchEntity, and the results are
        /// stored on the entity.
        /// </summary>
        private bool validPatient(PatientEntity patientEntity,int fromOld,int toOld)
        {
            if (patientEntity == null) return false;

            //Load lại thông tin bị rỗng của bệnh nhân
            //============================================
            //1. Load lại nghề nghiệp
            if (patientEntity.Profession == null && patientEntity.ProfessionID.HasValue)
            {
                IParamServices paramServices = AbstractServiceFactory.getServiceFactory().CreateParamServices();
                patientEntity.Profession = paramServices.SelectProfessionById(patientEntity.ProfessionID.Value);
            }
            //2. Load lại thông tin về hãng bảo hiểm ...
            if (patientEntity.InsuranceBranchEntity == null && patientEntity.InsuranceID.HasValue)
            {
                IParamServices paramServices = AbstractServiceFactory.getServiceFactory().CreateParamServices();
                patientEntity.InsuranceBranchEntity = paramServices.SelectInsuranceBranchById(patientEntity.InsuranceID.Value);
            }
            //============================================
            #region Tìm kiếm


            DataSearch<Int32> search = new DataSearch<Int32>();

            if (txt_patientName.Text.Trim() != "")
            {
                // Name matching is delegated to DataSearch.CheckString with the trimmed search
                // text and the patient's trimmed full name.
                if (!search.CheckString(txt_patientName.Text.Trim(), patientEntity.FullName.Trim()))
                    return false;
            }
            if (txtNumberInsurance.Text.Trim() != "")
            {
                // With an insurance number typed in, patients without one are excluded before
                // CheckString is called.
                if(patientEntity.Number_Insurance == null)
                    return false;
                if (!search.CheckString(txtNumberInsurance.Text.Trim(), patientEntity.Number_Insurance))
                    return false;
            }

            int iYear = 0;
            // Age is simply the current year minus the birth year, so a patient born in 1990
            // counts as 34 throughout 2024. An empty Year leaves iYear at 0, making the age equal
            // to the current year, so such patients fail any upper bound up to 200. A Year that is
            // not numeric throws from Convert.ToInt32, and nothing in this method catches it.
            if (patientEntity.Year != "") iYear = Convert.ToInt32(patientEntity.Year);

            int CurrentYear = DateTime.Now.Year;
            int old = CurrentYear - iYear;

            // Both bounds are inclusive: from 30 to 40 keeps ages 30 through 40.
            if (fromOld >= 0)
            {
                if (old < fromOld)
                    return false;
            }
            if (toOld >= 0)
            {
                if (old > toOld)
                    return false;
            }

            ProfessionEntity profession = cbb_profession.SelectedItem as ProfessionEntity;
            if (profession != null)
            {
                // Profession and insurance branch are matched by Id, not by reference, so entities
                // loaded separately still compare equal.
                if (patientEntity.Profession == null) return false;                
                if (patientEntity.Profession.Id != profession.Id) return false;               
            }

            InsuranceBranchEntity insuranceEntity = cboInsuranceBranch.SelectedItem as InsuranceBranchEntity;
            if (insuranceEntity != null)
            {
                if (patientEntity.InsuranceBranchEntity == null) return false;
                if (patientEntity.InsuranceBranchEntity.Id != insuranceEntity.Id) return false;
            }

            #endregion

            return true;
        }




        private void bt_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bt_Print_Click(object sender, EventArgs e)
        {
            // Trial mode only shows a notice; the viewer's own print button was already hidden in
            // PatientPrint_Load.
            if (isTrial)
            {
                ExMessageBox.Show("Bản Trial không cho phép bạn in","Đa Khoa Số",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
            }
            else
            {
                PatientViewer.PrintReport();
            }
            
            

        }

        /// <summary>
        /// The filters take effect only when the search button is pressed, because it reruns
        /// LoadData, which reads all the controls again.
        /// </summary>
        private void bt_search_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void cbb_profession_SelectedIndexChanged(object sender, EventArgs e)
        { 

        }
        private void cboInsuranceBranch_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbb_Hothuthat_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Reads the selected item's bound value as a RelativeParamActeEntity, which is
                // null for the blank first item.
                RelativeParamActeEntity selectedRPAE = cbb_Hothuthat.SelectedValue as RelativeParamActeEntity;

                IList<ParamActEntity> listParamActEntity = new List<ParamActEntity>();
            }
            catch (CommonException ex)
            {
                ExMessageBox.Show(ExceptionTranslator.Translate(ex), "Đa Khoa Số", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Đa Khoa Số", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

    }
}
