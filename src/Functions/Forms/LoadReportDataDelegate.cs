using System.Collections.Generic;
using Entities.TOs;

namespace ReportManager.Functions.Forms
{
    /// <summary>
    /// The background load that PatientotCompletedPayment_Form hands to CommandExecute.
    /// </summary>
    public delegate IList<PatientSummaryEntity> LoadReportDataDelegate();
}
