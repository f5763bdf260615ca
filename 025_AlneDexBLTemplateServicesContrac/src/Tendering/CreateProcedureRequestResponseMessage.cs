/*
 * Unwrapped WCF message contract whose shape comes entirely from its generated base class.
 */
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class CreateProcedureRequestResponseMessage : Generated.CreateProcedureRequestResponseMessageGenerated
    {

    }
}
