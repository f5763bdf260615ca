/*
 * Response message contract that adds nothing to its generated base. Its public parameterless
 * constructor lets the reply be built directly, with no caller details.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;



namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class AddNonComplianceAndNotesToAwardQualificationItemResponseMessage : AddNonComplianceAndNotesToAwardQualificationItemResponseMessageGenerated
    {   
        public AddNonComplianceAndNotesToAwardQualificationItemResponseMessage()
        { }
    }
}
