// Plain stand-in of the missing procedure profile engine (a runtime of the product that no part holds): the model of its approval
// task include, which a procedure document's screen shows in its approval area while the step waits on an approval.
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ApprovalTaskEditModel : MVCInstanceModelBase
    {
    }
}
