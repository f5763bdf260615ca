/*
 * Concrete response message for removing a non-compliance from a procedure inbox envelope. It adds
 * only a public parameterless constructor, so AddedAction and ErrorMessage come from the generated
 * base.
 */
using System.Web;


using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;


using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]    
    public partial class RemoveNonComplianceFromProcedureInboxEnvelopeResponseMessage :
                AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.RemoveNonComplianceFromProcedureInboxEnvelopeResponseMessageGenerated    {
        
        public RemoveNonComplianceFromProcedureInboxEnvelopeResponseMessage(): base() {}
    }
}
