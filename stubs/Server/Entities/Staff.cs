// Stand-in for the clinic server's staff entities (Entities), written from the module's calls.
using System;
using System.Xml.Serialization;

namespace Entities
{
    public class EmployeeEntity
    {
        [XmlAttribute]
        public int Id { get; set; }
        [XmlAttribute]
        public string FullName { get; set; } = "";
        // 1 = male, 0 = female
        [XmlAttribute]
        public int Sex { get; set; }
        [XmlAttribute]
        public DateTime Birthday { get; set; }
        [XmlAttribute]
        public string IdentityCard { get; set; } = "";
        [XmlAttribute]
        public string Address { get; set; } = "";
        [XmlAttribute]
        public string Phone { get; set; } = "";
        [XmlAttribute]
        public string MobiPhone { get; set; } = "";
        [XmlAttribute]
        public DateTime DateJoin { get; set; }

        public override string ToString()
        {
            return FullName;
        }
    }

    public class GroupEntity
    {
        [XmlAttribute]
        public int Id { get; set; }
        [XmlAttribute]
        public string GroupName { get; set; } = "";
        // 2 = doctors
        [XmlAttribute]
        public int GroupState { get; set; }

        public override string ToString()
        {
            return GroupName;
        }
    }

    // A login account; its Id is the Id of the employee it belongs to.
    public class UserEntity
    {
        [XmlAttribute]
        public int Id { get; set; }
        [XmlAttribute]
        public int GroupID { get; set; }

        [XmlIgnore]
        public GroupEntity Group { get; set; }
        [XmlIgnore]
        public EmployeeEntity Employee { get; set; }
    }

    // An employee's salary for one month: the monthly base salary and the days worked out of
    // the days due (StandardDays 0 = the whole month counts).
    public class SalaryEntity
    {
        [XmlAttribute]
        public int Id { get; set; }
        [XmlAttribute]
        public int EmployeeID { get; set; }
        [XmlAttribute]
        public int Month { get; set; }
        [XmlAttribute]
        public int Year { get; set; }
        [XmlAttribute]
        public decimal Salary { get; set; }
        [XmlAttribute]
        public decimal WorkDays { get; set; }
        [XmlAttribute]
        public decimal StandardDays { get; set; }

        // Salary by work time + additions - deductions of the month; set by the service.
        [XmlIgnore]
        public decimal SallaryTotal { get; set; }
    }

    // An employee's payroll for one month.
    public class PayrollEntity
    {
        [XmlAttribute]
        public int Id { get; set; }
        [XmlAttribute]
        public int EmployeeID { get; set; }
        [XmlAttribute]
        public int Month { get; set; }
        [XmlAttribute]
        public int Year { get; set; }
        // bonuses and allowances
        [XmlAttribute]
        public decimal Additional { get; set; }
        // deductions
        [XmlAttribute]
        public decimal Subtract { get; set; }
        // 1 = paid
        [XmlAttribute]
        public int IsPay { get; set; }
        [XmlAttribute]
        public string Description { get; set; } = "";
    }
}
