// Stand-in for the clinic server's patient and procedure entities (Entities), written from the module's calls.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Entities.ExamineTypeEntities;

namespace Entities
{
    public class ProfessionEntity
    {
        [XmlAttribute]
        public int Id { get; set; }
        [XmlAttribute]
        public string ProfessionName { get; set; } = "";

        public override string ToString()
        {
            return ProfessionName;
        }
    }

    public class InsuranceBranchEntity
    {
        [XmlAttribute]
        public int Id { get; set; }
        [XmlAttribute]
        public string Insurance_Branch_Name { get; set; } = "";

        public override string ToString()
        {
            return Insurance_Branch_Name;
        }
    }

    public class PatientEntity
    {
        [XmlAttribute]
        public int Id { get; set; }
        // family and middle names
        [XmlAttribute]
        public string FirstName { get; set; } = "";
        // given name
        [XmlAttribute]
        public string LastName { get; set; } = "";
        // 1 = male, 0 = female
        [XmlAttribute]
        public int Sex { get; set; }
        // Birth date parts, zero-padded; "" when not known.
        [XmlAttribute]
        public string Day { get; set; } = "";
        [XmlAttribute]
        public string Month { get; set; } = "";
        [XmlAttribute]
        public string Year { get; set; } = "";
        // Age as told when the birth year is not known; 0 = not given.
        [XmlAttribute]
        public int Age { get; set; }
        [XmlAttribute]
        public string IdentityCard { get; set; } = "";
        [XmlAttribute]
        public string Address { get; set; } = "";
        [XmlAttribute]
        public string Phone { get; set; } = "";
        [XmlAttribute]
        public string MobiPhone { get; set; } = "";
        [XmlAttribute]
        public string Email { get; set; } = "";
        public int? ProfessionID { get; set; }
        public int? InsuranceID { get; set; }
        public string Number_Insurance { get; set; }

        [XmlIgnore]
        public ProfessionEntity Profession { get; set; }
        [XmlIgnore]
        public InsuranceBranchEntity InsuranceBranchEntity { get; set; }

        public string FullName
        {
            get { return (FirstName + " " + LastName).Trim(); }
        }

        // The full birth date, or the default DateTime when a part is missing.
        public DateTime Birthday
        {
            get
            {
                int d, m, y;
                if (int.TryParse(Day, out d) && int.TryParse(Month, out m) && int.TryParse(Year, out y))
                {
                    return new DateTime(y, m, d);
                }
                return default(DateTime);
            }
        }
    }

    // A patient's visit.
    public class ExaminationEntity
    {
        [XmlAttribute]
        public int Id { get; set; }
        [XmlAttribute]
        public int PatientID { get; set; }
        [XmlAttribute]
        public DateTime ExamineDate { get; set; }
        // charge and discount of the visit
        [XmlAttribute]
        public decimal Amount { get; set; }
        [XmlAttribute]
        public decimal Promotion { get; set; }
        public int? ExamineTypeID { get; set; }

        [XmlIgnore]
        public ExamineTypeEntity ExamineType { get; set; }
        [XmlIgnore]
        public IList<Examination_ActEntity> FKtbExamination_Act { get; set; }
    }

    // A procedure done (or to be done) in a visit.
    public class Examination_ActEntity
    {
        [XmlAttribute]
        public int Id { get; set; }
        [XmlAttribute]
        public int ExaminationID { get; set; }
        [XmlAttribute]
        public int DoctorID { get; set; }
        // 0 = not performed, 1 = performed, 2 = not completed
        [XmlAttribute]
        public int State { get; set; }
        [XmlAttribute]
        public DateTime StartTime { get; set; }
        [XmlAttribute]
        public decimal Price { get; set; }
        [XmlAttribute]
        public decimal Promotion { get; set; }
        [XmlAttribute]
        public string Description { get; set; } = "";
        public int? ParamActID { get; set; }

        [XmlIgnore]
        public EmployeeEntity Doctor { get; set; }
        [XmlIgnore]
        public ParamActEntity ParamAct { get; set; }
    }

    // A procedure group.
    public class RelativeParamActeEntity
    {
        [XmlAttribute]
        public int Id { get; set; }
        [XmlAttribute]
        public string Name { get; set; } = "";

        public RelativeParamActeEntity Entity
        {
            get { return this; }
        }
    }

    // A procedure of the catalogue.
    public class ParamActEntity
    {
        [XmlAttribute]
        public int Id { get; set; }
        [XmlAttribute]
        public string ParamActName { get; set; } = "";
        [XmlAttribute]
        public int RelativeParamActeID { get; set; }

        public ParamActEntity Entity
        {
            get { return this; }
        }
    }

    public class AppointmentEntity
    {
        [XmlAttribute]
        public int Id { get; set; }
        [XmlAttribute]
        public DateTime StartTime { get; set; }
        [XmlAttribute]
        public DateTime EndTime { get; set; }
        [XmlAttribute]
        public string Content { get; set; } = "";
        // 1 = not yet, 2 = kept, 3 = missed
        [XmlAttribute]
        public int State { get; set; }
        public int? PatientID { get; set; }
        public int? DoctorID { get; set; }

        [XmlIgnore]
        public PatientEntity Patient { get; set; }
        [XmlIgnore]
        public EmployeeEntity Doctor { get; set; }
    }
}
