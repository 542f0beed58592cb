// Stand-in for the clinic server's database: the records of one XML data file, held in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using CommonVariables;
using Entities;
using Entities.ExamineTypeEntities;

namespace ISevicesLib.Factories.ImplementFactories
{
    // <SignedIn UserId=".." ReadOnly=".."/>: who uses the program, and whether only to read.
    public class SignedInRecord
    {
        [XmlAttribute]
        public int UserId { get; set; }
        [XmlAttribute]
        public bool ReadOnly { get; set; }
    }

    [XmlRoot("ClinicData")]
    public class ClinicData
    {
        public static ClinicData Current { get; private set; }

        public ClinicInfoEntity Clinic { get; set; } = new ClinicInfoEntity();
        public SignedInRecord SignedIn { get; set; } = new SignedInRecord();
        public List<GroupEntity> Groups { get; set; } = new List<GroupEntity>();
        public List<UserEntity> Users { get; set; } = new List<UserEntity>();
        public List<EmployeeEntity> Employees { get; set; } = new List<EmployeeEntity>();
        public List<SalaryEntity> Salaries { get; set; } = new List<SalaryEntity>();
        public List<PayrollEntity> Payrolls { get; set; } = new List<PayrollEntity>();
        public List<ProfessionEntity> Professions { get; set; } = new List<ProfessionEntity>();
        public List<InsuranceBranchEntity> InsuranceBranches { get; set; } = new List<InsuranceBranchEntity>();
        public List<PatientEntity> Patients { get; set; } = new List<PatientEntity>();
        public List<ExamineTypeEntity> ExamineTypes { get; set; } = new List<ExamineTypeEntity>();
        public List<ExaminationEntity> Examinations { get; set; } = new List<ExaminationEntity>();
        public List<RelativeParamActeEntity> RelativeParamActs { get; set; } = new List<RelativeParamActeEntity>();
        public List<ParamActEntity> ParamActs { get; set; } = new List<ParamActEntity>();
        public List<Examination_ActEntity> ExaminationActs { get; set; } = new List<Examination_ActEntity>();
        public List<AppointmentEntity> Appointments { get; set; } = new List<AppointmentEntity>();
        public List<LogEntity> Logs { get; set; } = new List<LogEntity>();
        public List<Receipt_ExpenseEntity> ReceiptExpenses { get; set; } = new List<Receipt_ExpenseEntity>();
        public List<OtherReceiving_SpendingEntity> OtherReceivingSpendings { get; set; } = new List<OtherReceiving_SpendingEntity>();
        public List<SupplierEntity> Suppliers { get; set; } = new List<SupplierEntity>();
        public List<MaterialsEntity> Materials { get; set; } = new List<MaterialsEntity>();
        public List<Supplier_MaterialsEntity> SupplierMaterials { get; set; } = new List<Supplier_MaterialsEntity>();
        public List<ExpenseLaboEntity> ExpenseLabos { get; set; } = new List<ExpenseLaboEntity>();

        [XmlIgnore]
        public UserEntity SignedInUser
        {
            get { return Users.Find(u => u.Id == SignedIn.UserId); }
        }

        [XmlIgnore]
        public bool SignedInUserReadOnly
        {
            get { return SignedIn.ReadOnly; }
        }

        public static void Load(string path)
        {
            ClinicData data;
            using (FileStream stream = File.OpenRead(path))
            {
                data = (ClinicData)new XmlSerializer(typeof(ClinicData)).Deserialize(stream);
            }
            data.Link();
            Current = data;
        }

        // True when the value falls on a calendar day from 'from' to 'to', both included.
        internal static bool WithinDays(DateTime value, DateTime from, DateTime to)
        {
            return value.Date >= from.Date && value.Date <= to.Date;
        }

        internal EmployeeEntity Employee(int? id)
        {
            return Employees.Find(e => e.Id == id);
        }

        internal PatientEntity Patient(int? id)
        {
            return Patients.Find(p => p.Id == id);
        }

        // Fills in the related records that the file gives by id.
        private void Link()
        {
            foreach (UserEntity user in Users)
            {
                user.Group = Groups.Find(g => g.Id == user.GroupID);
                user.Employee = Employee(user.Id);
            }
            foreach (PatientEntity patient in Patients)
            {
                patient.Profession = Professions.Find(p => p.Id == patient.ProfessionID);
                patient.InsuranceBranchEntity = InsuranceBranches.Find(i => i.Id == patient.InsuranceID);
            }
            foreach (Examination_ActEntity act in ExaminationActs)
            {
                act.Doctor = Employee(act.DoctorID);
                act.ParamAct = ParamActs.Find(p => p.Id == act.ParamActID);
            }
            foreach (ExaminationEntity examination in Examinations)
            {
                examination.ExamineType = ExamineTypes.Find(t => t.Id == examination.ExamineTypeID);
                examination.FKtbExamination_Act = ExaminationActs.FindAll(a => a.ExaminationID == examination.Id);
            }
            foreach (AppointmentEntity appointment in Appointments)
            {
                appointment.Patient = Patient(appointment.PatientID);
                appointment.Doctor = Employee(appointment.DoctorID);
            }
            foreach (Receipt_ExpenseEntity voucher in ReceiptExpenses)
            {
                voucher.EmployeePerform = Employee(voucher.EmployeePerformID);
                voucher.EmployeeCreating = Employee(voucher.EmployeeCreatingID);
                voucher.Patient = Patient(voucher.PatientID);
            }
            foreach (Supplier_MaterialsEntity link in SupplierMaterials)
            {
                link.Materials = Materials.Find(m => m.Id == link.MaterialsID);
            }
            foreach (ExpenseLaboEntity line in ExpenseLabos)
            {
                line.MaterialEntity = Materials.Find(m => m.Id == line.MaterialsID);
                line.SupplierEntity = Suppliers.Find(s => s.Id == line.SupplierID);
            }
        }
    }
}
