/*
 * Concrete settings amendment response. It adds nothing, so its body and its implicit public
 * constructor come straight from the generated base.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class ChangeRequestSettingsAmendmentResponseMessage : ChangeRequestSettingsAmendmentResponseMessageGenerated
    {

     }
}
