// Stand-in for the clinic server's value/display lookups and transfer objects (Entities.*), written from the module's calls.
using System;
using System.Xml.Serialization;

namespace Entities.Commons
{
    public class SexEntity
    {
        private readonly string name;

        public SexEntity(string name, int value)
        {
            this.name = name;
            Value = value;
        }

        public int Value { get; private set; }

        public override string ToString()
        {
            return name;
        }
    }

    // Status filter of the procedure report: 0 all, 1 not performed, 2 not completed, 3 performed.
    public class StatusOfEamineAct
    {
        private static readonly string[] names = { "Tất cả", "Chưa thực hiện", "Chưa hoàn thành", "Đã thực hiện" };

        private StatusOfEamineAct(int value)
        {
            Value = value;
        }

        public int Value { get; private set; }

        public static StatusOfEamineAct getStatusOfEamineAct(int value)
        {
            return new StatusOfEamineAct(value);
        }

        public override string ToString()
        {
            return names[Value];
        }
    }

    // Kinds of receipts and expenses: the direction (0 receipt, 1 expense) and, within each,
    // the category (1 examination fee or salary, 0 other).
    public class TypeReciveExpenseEntity
    {
        private readonly string name;

        private TypeReciveExpenseEntity(int value, string name)
        {
            Value = value;
            this.name = name;
        }

        public int Value { get; private set; }

        public static TypeReciveExpenseEntity getTypeReciveExpenseEntity(int value)
        {
            return new TypeReciveExpenseEntity(value, value == 1 ? "Chi" : "Thu");
        }

        public static TypeReciveExpenseEntity getTypeReciveEntity(int value)
        {
            return new TypeReciveExpenseEntity(value, value == 1 ? "Thu tiền khám bệnh" : "Thu các khoản khác");
        }

        public static TypeReciveExpenseEntity getTypeExpenseEntity(int value)
        {
            return new TypeReciveExpenseEntity(value, value == 1 ? "Chi lương nhân viên" : "Chi các khoản khác");
        }

        public override string ToString()
        {
            return name;
        }
    }
}

namespace Entities.Utils
{
    public class AppointmentStateEntity
    {
        private readonly string name;

        public AppointmentStateEntity(int value, string name)
        {
            Value = value;
            this.name = name;
        }

        public int Value { get; private set; }

        public override string ToString()
        {
            return name;
        }
    }
}

namespace Entities.ExamineTypeEntities
{
    public class ExamineTypeEntity
    {
        [XmlAttribute]
        public int Id { get; set; }
        [XmlAttribute]
        public string ExamineTypeName { get; set; } = "";
    }
}

namespace Entities.TOs
{
    // One patient's row of the debt report.
    public class PatientSummaryEntity
    {
        public int PatientID { get; set; }
        public string FullName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Address { get; set; }
        public string PhoneNumber { get; set; }
        // first and last visit
        public DateTime FirstTime { get; set; }
        public DateTime EndTime { get; set; }
    }
}
