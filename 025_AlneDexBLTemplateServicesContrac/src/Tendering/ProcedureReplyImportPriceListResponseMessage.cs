/*
 * Reply type for price list import; adds nothing, so Success and ErrorMessage come from the base.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract(IsWrapped = false)]
    public class ProcedureReplyImportPriceListResponseMessage : ProcedureReplyImportPriceListResponseMessageGenerated
    {
    }
}
