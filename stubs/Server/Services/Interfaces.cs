// Stand-in for the clinic server's service contracts (ISevicesLib), written from the module's calls.
using System;
using System.Collections.Generic;
using Entities;
using Entities.TOs;
using ISevicesLib.Factories.ImplementFactories;

namespace ISevicesLib
{
    public interface IBusinessServices
    {
        IList<Examination_ActEntity> GetListExamine_ActEmployee(DateTime start, DateTime end);
        IList<Examination_ActEntity> GetListExamine_Act(DateTime start, DateTime end);
        IList<Examination_ActEntity> GetListExamine_Act_ByDateStatus(DateTime start, DateTime end, int state);
        IList<Examination_ActEntity> GetListExamine_ActbyStatus(int state);
        IList<Examination_ActEntity> SelectAllExamination_Act(bool option);
        IList<Examination_ActEntity> SelectAllExamination_ActByParamActId(int paramActId);
        ExaminationEntity SelectExaminationById(int id, bool option);
        IList<ExaminationEntity> SelectExaminationByPatient(int patientId, bool option);
        IList<ExaminationEntity> SelectAllExaminationByPatientID(int patientId);
        PatientEntity SelectPatientById(int id, bool option);
        IList<PatientEntity> SelectAllPatientNoPicture();
        PatientEntity SelectAllNotPictureContainInsuranceByIdPatient(int patientId);
        IList<PatientSummaryEntity> getPatientSummary();
        IList<EmployeeEntity> SelectEmployeeByGroupState(int groupState);
        IList<EmployeeEntity> SelectAllEmployeeNotPicture();
        SalaryEntity SalaryCurrentOfEmployee(EmployeeEntity employee);
        SalaryEntity SelectSalaryById_Month_Year(EmployeeEntity employee, int month, int year);
        decimal SalaryByDateTime(EmployeeEntity employee, int month, int year);
        decimal SumAdditionalPayroll(EmployeeEntity employee, int month, int year);
        decimal SumSubtractPayroll(EmployeeEntity employee, int month, int year);
        PayrollEntity SelectPayrollById(int month, int year, EmployeeEntity employee);
        IList<PayrollEntity> SelectAllPayrollOfEmployee(EmployeeEntity employee);
        IList<AppointmentEntity> SelectAppointmentByDateWithEmployeeAndPatient(DateTime from, DateTime to);
        IList<AppointmentEntity> SelectAllAppointment();
        IList<LogEntity> SelectAllLogByFromDateToDate(DateTime from, DateTime to);
        IList<LogEntity> SelectAllLog();
        IList<Receipt_ExpenseEntity> SelectAllReceipt_ExpenseByDateTime(DateTime from, DateTime to);
        IList<Receipt_ExpenseEntity> SelectAllReceipt_Expense();
        IList<Receipt_ExpenseEntity> SelectAllReceipt_Expense_ByIdPatient(int patientId);
        IList<OtherReceiving_SpendingEntity> SelectAllOtherReceving_SpendingINbyReceiptExpenseId(int receiptExpenseId);
        IList<OtherReceiving_SpendingEntity> SelectAllOtherReceving_SpendingOUTbyReceiptExpenseId(int receiptExpenseId);
    }

    public interface IParamServices
    {
        IList<ProfessionEntity> SelectAllProfession();
        ProfessionEntity SelectProfessionById(int id);
        IList<InsuranceBranchEntity> SelectAllInsuranceBranch();
        InsuranceBranchEntity SelectInsuranceBranchById(int id);
        IList<RelativeParamActeEntity> SelectAllRelativeParamActeEntity();
        IList<ParamActEntity> SelectParamActByRelativeParamAct(RelativeParamActeEntity group, bool option);
        IList<ParamActEntity> SelectAllParamAct(bool option);
        IList<SupplierEntity> SelectAllSupplierByIsLabo(int isLabo);
        IList<MaterialsEntity> SelectAllMaterials();
        IList<Supplier_MaterialsEntity> SelectSupplier_MaterialsByIdSupplier(int supplierId);
        IList<ExpenseLaboEntity> SelectAllExpenseLaboEntity();
        IList<ExpenseLaboEntity> SelectAllExpenseLaboByDateTime(DateTime from, DateTime to);
        IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdLabo(int supplierId);
        IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdDateTimeLabo(int supplierId, DateTime from, DateTime to);
        IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdMaterialLabo(int materialId);
        IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdDateTimeMaterialLabo(int materialId, DateTime from, DateTime to);
        IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdLaboAndIdMaterial(int supplierId, int materialId);
        IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByDateTimeIdLaboIdMaterial(int supplierId, int materialId, DateTime from, DateTime to);
    }

    public interface IPermissionServices
    {
        IList<GroupEntity> SelectAllGroup(bool option);
        UserEntity SelectUserById(int id);
    }
}

namespace ISevicesLib.Factories
{
    public interface IServiceFactory
    {
        IBusinessServices CreateBusinessServices();
    }

    public abstract class AbstractServiceFactory : IServiceFactory
    {
        private static readonly AbstractServiceFactory factory = new ServiceFactory();

        public static AbstractServiceFactory getServiceFactory()
        {
            return factory;
        }

        public abstract IBusinessServices CreateBusinessServices();
        public abstract IParamServices CreateParamServices();
        public abstract IPermissionServices CreatePermissionServices();
    }
}
