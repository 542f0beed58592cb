// Stand-in for the clinic server's catalogue service, answering from the loaded data file.
using System;
using System.Collections.Generic;
using System.Linq;
using Entities;

namespace ISevicesLib.Factories.ImplementFactories
{
    public class ParamServices : IParamServices
    {
        private static ClinicData Data
        {
            get { return ClinicData.Current; }
        }

        public IList<ProfessionEntity> SelectAllProfession()
        {
            return Data.Professions.ToList();
        }

        public ProfessionEntity SelectProfessionById(int id)
        {
            return Data.Professions.Find(p => p.Id == id);
        }

        public IList<InsuranceBranchEntity> SelectAllInsuranceBranch()
        {
            return Data.InsuranceBranches.ToList();
        }

        public InsuranceBranchEntity SelectInsuranceBranchById(int id)
        {
            return Data.InsuranceBranches.Find(i => i.Id == id);
        }

        public IList<RelativeParamActeEntity> SelectAllRelativeParamActeEntity()
        {
            return Data.RelativeParamActs.ToList();
        }

        public IList<ParamActEntity> SelectParamActByRelativeParamAct(RelativeParamActeEntity group, bool option)
        {
            return Data.ParamActs.FindAll(p => p.RelativeParamActeID == group.Id);
        }

        public IList<ParamActEntity> SelectAllParamAct(bool option)
        {
            return Data.ParamActs.ToList();
        }

        public IList<SupplierEntity> SelectAllSupplierByIsLabo(int isLabo)
        {
            return Data.Suppliers.FindAll(s => s.IsLabo == isLabo);
        }

        public IList<MaterialsEntity> SelectAllMaterials()
        {
            return Data.Materials.ToList();
        }

        public IList<Supplier_MaterialsEntity> SelectSupplier_MaterialsByIdSupplier(int supplierId)
        {
            return Data.SupplierMaterials.FindAll(l => l.SupplierID == supplierId);
        }

        private static IList<ExpenseLaboEntity> Lines(Func<ExpenseLaboEntity, bool> match)
        {
            return Data.ExpenseLabos.Where(match).OrderBy(l => l.Expense_Date).ToList();
        }

        public IList<ExpenseLaboEntity> SelectAllExpenseLaboEntity()
        {
            return Lines(l => true);
        }

        public IList<ExpenseLaboEntity> SelectAllExpenseLaboByDateTime(DateTime from, DateTime to)
        {
            return Lines(l => ClinicData.WithinDays(l.Expense_Date, from, to));
        }

        public IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdLabo(int supplierId)
        {
            return Lines(l => l.SupplierID == supplierId);
        }

        public IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdDateTimeLabo(int supplierId, DateTime from, DateTime to)
        {
            return Lines(l => l.SupplierID == supplierId && ClinicData.WithinDays(l.Expense_Date, from, to));
        }

        public IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdMaterialLabo(int materialId)
        {
            return Lines(l => l.MaterialsID == materialId);
        }

        public IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdDateTimeMaterialLabo(int materialId, DateTime from, DateTime to)
        {
            return Lines(l => l.MaterialsID == materialId && ClinicData.WithinDays(l.Expense_Date, from, to));
        }

        public IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdLaboAndIdMaterial(int supplierId, int materialId)
        {
            return Lines(l => l.SupplierID == supplierId && l.MaterialsID == materialId);
        }

        public IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByDateTimeIdLaboIdMaterial(int supplierId, int materialId, DateTime from, DateTime to)
        {
            return Lines(l => l.SupplierID == supplierId && l.MaterialsID == materialId && ClinicData.WithinDays(l.Expense_Date, from, to));
        }
    }
}
