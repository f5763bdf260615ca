/*
 * Wraps the generated evaluation sheet check reply in a non-generated class that adds nothing, so
 * the workflow flag and the document name string come from the generated base.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    /// <summary>
    /// Its public parameterless constructor only calls the base one.
    /// </summary>
    [MessageContract]
    public class ValidateIfEvaluationSheetCanGoToDorviFenResponseMessage : ValidateIfEvaluationSheetCanGoToDorviFenResponseMessageGenerated
    {
        //---------------------------------------------------------------------
        // Constructors
        //---------------------------------------------------------------------		

        public ValidateIfEvaluationSheetCanGoToDorviFenResponseMessage() : base() {}

        
    }
}
