/*
 * Concrete response message for a schedule amendment. It declares nothing, so its body is exactly
 * what the generated base declares.
 */
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class ChangeRequestScheduleAmendmentResponseMessage : ChangeRequestScheduleAmendmentResponseMessageGenerated
    {

     }
}
