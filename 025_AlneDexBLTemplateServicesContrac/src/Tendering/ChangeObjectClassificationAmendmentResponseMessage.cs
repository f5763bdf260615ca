/*
 * Response for the object-classification amendment change, adding nothing to its base, which holds
 * the Success body member.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class ChangeObjectClassificationAmendmentResponseMessage : Generated.ChangeObjectClassificationAmendmentResponseMessageGenerated
    {
        public ChangeObjectClassificationAmendmentResponseMessage(): base()
        {
        }
    }
}
