// Stand-in for the clinic server's business service, answering from the loaded data file.
using System;
using System.Collections.Generic;
using System.Linq;
using Entities;
using Entities.TOs;

namespace ISevicesLib.Factories.ImplementFactories
{
    public class BusinessServices : IBusinessServices
    {
        private static ClinicData Data
        {
            get { return ClinicData.Current; }
        }

        private static IList<Examination_ActEntity> Acts(Func<Examination_ActEntity, bool> match)
        {
            return Data.ExaminationActs.Where(match).ToList();
        }

        // Procedures performed between the dates.
        public IList<Examination_ActEntity> GetListExamine_ActEmployee(DateTime start, DateTime end)
        {
            return Acts(a => a.State == 1 && ClinicData.WithinDays(a.StartTime, start, end));
        }

        public IList<Examination_ActEntity> GetListExamine_Act(DateTime start, DateTime end)
        {
            return Acts(a => ClinicData.WithinDays(a.StartTime, start, end));
        }

        public IList<Examination_ActEntity> GetListExamine_Act_ByDateStatus(DateTime start, DateTime end, int state)
        {
            return Acts(a => a.State == state && ClinicData.WithinDays(a.StartTime, start, end));
        }

        public IList<Examination_ActEntity> GetListExamine_ActbyStatus(int state)
        {
            return Acts(a => a.State == state);
        }

        public IList<Examination_ActEntity> SelectAllExamination_Act(bool option)
        {
            return Acts(a => true);
        }

        public IList<Examination_ActEntity> SelectAllExamination_ActByParamActId(int paramActId)
        {
            return Acts(a => a.ParamActID == paramActId);
        }

        public ExaminationEntity SelectExaminationById(int id, bool option)
        {
            return Data.Examinations.Find(e => e.Id == id);
        }

        public IList<ExaminationEntity> SelectExaminationByPatient(int patientId, bool option)
        {
            return SelectAllExaminationByPatientID(patientId);
        }

        public IList<ExaminationEntity> SelectAllExaminationByPatientID(int patientId)
        {
            return Data.Examinations.FindAll(e => e.PatientID == patientId);
        }

        public PatientEntity SelectPatientById(int id, bool option)
        {
            return Data.Patient(id);
        }

        public IList<PatientEntity> SelectAllPatientNoPicture()
        {
            return Data.Patients.ToList();
        }

        public PatientEntity SelectAllNotPictureContainInsuranceByIdPatient(int patientId)
        {
            return Data.Patient(patientId);
        }

        // One row per patient, with the dates of the first and last visit (default when none).
        public IList<PatientSummaryEntity> getPatientSummary()
        {
            List<PatientSummaryEntity> list = new List<PatientSummaryEntity>();
            foreach (PatientEntity patient in Data.Patients)
            {
                List<DateTime> visits = Data.Examinations.Where(e => e.PatientID == patient.Id).Select(e => e.ExamineDate).ToList();
                list.Add(new PatientSummaryEntity
                {
                    PatientID = patient.Id,
                    FullName = patient.FullName,
                    FirstName = patient.FirstName,
                    LastName = patient.LastName,
                    Address = patient.Address,
                    PhoneNumber = patient.Phone != "" ? patient.Phone : patient.MobiPhone,
                    FirstTime = visits.Count > 0 ? visits.Min() : default(DateTime),
                    EndTime = visits.Count > 0 ? visits.Max() : default(DateTime)
                });
            }
            return list;
        }

        // Employees whose user account belongs to a group of that state.
        public IList<EmployeeEntity> SelectEmployeeByGroupState(int groupState)
        {
            return Data.Employees.Where(e => Data.Users.Exists(u => u.Id == e.Id && u.Group.GroupState == groupState)).ToList();
        }

        public IList<EmployeeEntity> SelectAllEmployeeNotPicture()
        {
            return Data.Employees.ToList();
        }

        // The latest salary record up to the current month.
        public SalaryEntity SalaryCurrentOfEmployee(EmployeeEntity employee)
        {
            int now = DateTime.Now.Year * 12 + DateTime.Now.Month;
            return Data.Salaries.Where(s => s.EmployeeID == employee.Id && s.Year * 12 + s.Month <= now)
                .OrderBy(s => s.Year * 12 + s.Month).LastOrDefault();
        }

        private static SalaryEntity Salary(EmployeeEntity employee, int month, int year)
        {
            return Data.Salaries.Find(s => s.EmployeeID == employee.Id && s.Month == month && s.Year == year);
        }

        public SalaryEntity SelectSalaryById_Month_Year(EmployeeEntity employee, int month, int year)
        {
            SalaryEntity salary = Salary(employee, month, year);
            if (salary != null)
            {
                salary.SallaryTotal = SalaryByDateTime(employee, month, year)
                    + SumAdditionalPayroll(employee, month, year) - SumSubtractPayroll(employee, month, year);
            }
            return salary;
        }

        // The month's salary for the days worked.
        public decimal SalaryByDateTime(EmployeeEntity employee, int month, int year)
        {
            SalaryEntity salary = Salary(employee, month, year);
            if (salary == null)
            {
                return 0;
            }
            if (salary.StandardDays == 0)
            {
                return salary.Salary;
            }
            return Math.Round(salary.Salary * salary.WorkDays / salary.StandardDays, 0);
        }

        private static IEnumerable<PayrollEntity> Payrolls(EmployeeEntity employee, int month, int year)
        {
            return Data.Payrolls.Where(p => p.EmployeeID == employee.Id && p.Month == month && p.Year == year);
        }

        public decimal SumAdditionalPayroll(EmployeeEntity employee, int month, int year)
        {
            return Payrolls(employee, month, year).Sum(p => p.Additional);
        }

        public decimal SumSubtractPayroll(EmployeeEntity employee, int month, int year)
        {
            return Payrolls(employee, month, year).Sum(p => p.Subtract);
        }

        public PayrollEntity SelectPayrollById(int month, int year, EmployeeEntity employee)
        {
            return Payrolls(employee, month, year).FirstOrDefault();
        }

        // The employee's payrolls, latest first.
        public IList<PayrollEntity> SelectAllPayrollOfEmployee(EmployeeEntity employee)
        {
            return Data.Payrolls.Where(p => p.EmployeeID == employee.Id).OrderByDescending(p => p.Year * 12 + p.Month).ToList();
        }

        public IList<AppointmentEntity> SelectAppointmentByDateWithEmployeeAndPatient(DateTime from, DateTime to)
        {
            return Data.Appointments.Where(a => ClinicData.WithinDays(a.StartTime, from, to)).OrderBy(a => a.StartTime).ToList();
        }

        public IList<AppointmentEntity> SelectAllAppointment()
        {
            return Data.Appointments.OrderBy(a => a.StartTime).ToList();
        }

        public IList<LogEntity> SelectAllLogByFromDateToDate(DateTime from, DateTime to)
        {
            return Data.Logs.Where(l => ClinicData.WithinDays(l.Log_datetime, from, to)).OrderBy(l => l.Log_datetime).ToList();
        }

        public IList<LogEntity> SelectAllLog()
        {
            return Data.Logs.OrderBy(l => l.Log_datetime).ToList();
        }

        public IList<Receipt_ExpenseEntity> SelectAllReceipt_ExpenseByDateTime(DateTime from, DateTime to)
        {
            return Data.ReceiptExpenses.Where(r => ClinicData.WithinDays(r.OccurringDate, from, to)).OrderBy(r => r.OccurringDate).ToList();
        }

        public IList<Receipt_ExpenseEntity> SelectAllReceipt_Expense()
        {
            return Data.ReceiptExpenses.OrderBy(r => r.OccurringDate).ToList();
        }

        // The patient's payments.
        public IList<Receipt_ExpenseEntity> SelectAllReceipt_Expense_ByIdPatient(int patientId)
        {
            return Data.ReceiptExpenses.Where(r => r.PatientID == patientId).OrderBy(r => r.OccurringDate).ToList();
        }

        public IList<OtherReceiving_SpendingEntity> SelectAllOtherReceving_SpendingINbyReceiptExpenseId(int receiptExpenseId)
        {
            return Data.OtherReceivingSpendings.FindAll(o => o.Receipt_ExpenseID == receiptExpenseId && o.InOut == "IN");
        }

        public IList<OtherReceiving_SpendingEntity> SelectAllOtherReceving_SpendingOUTbyReceiptExpenseId(int receiptExpenseId)
        {
            return Data.OtherReceivingSpendings.FindAll(o => o.Receipt_ExpenseID == receiptExpenseId && o.InOut == "OUT");
        }
    }
}
