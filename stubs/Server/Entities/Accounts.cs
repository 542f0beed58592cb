// Stand-in for the clinic server's receipt, expense, lab and log entities (Entities), written from the module's calls.
using System;
using System.Xml.Serialization;

namespace Entities
{
    // A receipt or expense voucher. Type 1 with IsReceipt 1 pays an employee's salary, Type 1
    // with IsReceipt 0 takes a patient's examination fee; other types are other expenses
    // (IsReceipt 1) and other receipts (IsReceipt 0).
    public class Receipt_ExpenseEntity
    {
        [XmlAttribute]
        public int Id { get; set; }
        [XmlAttribute]
        public int Type { get; set; }
        [XmlAttribute]
        public int IsReceipt { get; set; }
        [XmlAttribute]
        public decimal Amount { get; set; }
        [XmlAttribute]
        public decimal Promotion { get; set; }
        [XmlAttribute]
        public DateTime OccurringDate { get; set; }
        [XmlAttribute]
        public int EmployeePerformID { get; set; }
        [XmlAttribute]
        public int EmployeeCreatingID { get; set; }
        [XmlAttribute]
        public string Description { get; set; } = "";
        public int? PatientID { get; set; }

        [XmlIgnore]
        public EmployeeEntity EmployeePerform { get; set; }
        [XmlIgnore]
        public EmployeeEntity EmployeeCreating { get; set; }
        [XmlIgnore]
        public PatientEntity Patient { get; set; }
    }

    // The other party of an "other" voucher: InOut "IN" for expenses, "OUT" for receipts.
    public class OtherReceiving_SpendingEntity
    {
        [XmlAttribute]
        public int Id { get; set; }
        [XmlAttribute]
        public int Receipt_ExpenseID { get; set; }
        [XmlAttribute]
        public string InOut { get; set; } = "";
        [XmlAttribute]
        public string Name { get; set; } = "";
    }

    public class LogEntity
    {
        [XmlAttribute]
        public DateTime Log_datetime { get; set; }
        [XmlAttribute]
        public string Log_user { get; set; } = "";
        [XmlAttribute]
        public string Log_message { get; set; } = "";
    }

    public class SupplierEntity
    {
        [XmlAttribute]
        public int Id { get; set; }
        [XmlAttribute]
        public string Supplier_Name { get; set; } = "";
        // 1 = a laboratory
        [XmlAttribute]
        public int IsLabo { get; set; }

        public SupplierEntity Entity
        {
            get { return this; }
        }
    }

    public class MaterialsEntity
    {
        [XmlAttribute]
        public int Id { get; set; }
        [XmlAttribute]
        public string MaterialsName { get; set; } = "";

        public MaterialsEntity Entity
        {
            get { return this; }
        }
    }

    // A material a supplier delivers.
    public class Supplier_MaterialsEntity
    {
        [XmlAttribute]
        public int SupplierID { get; set; }
        [XmlAttribute]
        public int MaterialsID { get; set; }

        [XmlIgnore]
        public MaterialsEntity Materials { get; set; }
    }

    // A line of material bought from a laboratory.
    public class ExpenseLaboEntity
    {
        [XmlAttribute]
        public int Id { get; set; }
        [XmlAttribute]
        public int SupplierID { get; set; }
        [XmlAttribute]
        public int MaterialsID { get; set; }
        [XmlAttribute]
        public DateTime Expense_Date { get; set; }
        [XmlAttribute]
        public int Quantity { get; set; }
        [XmlAttribute]
        public decimal Price { get; set; }

        [XmlIgnore]
        public MaterialsEntity MaterialEntity { get; set; }
        [XmlIgnore]
        public SupplierEntity SupplierEntity { get; set; }

        public decimal Amount
        {
            get { return Price * Quantity; }
        }
    }
}
