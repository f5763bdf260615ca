/*
 * Exposes the generated award qualification item notes and non-compliances response as a WCF
 * message contract in the parent namespace, adding only a public parameterless constructor.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class UpdateAwardQualificationItemNotesAndNonCompliancesResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UpdateAwardQualificationItemNotesAndNonCompliancesResponseMessageGenerated
    {
        public UpdateAwardQualificationItemNotesAndNonCompliancesResponseMessage() : base() {}
    }
}
