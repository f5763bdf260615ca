/*
 * Request message contract for adding a non-compliance and a note to an award qualification item.
 * It adds no members and hands construction to its generated base, which holds the body fields.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;



namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class AddNonComplianceAndNotesToAwardQualificationItemRequestMessage : AddNonComplianceAndNotesToAwardQualificationItemRequestMessageGenerated
    {   
        
        /// <summary>
        /// Protected, so only derived types can create an instance without a caller or request
        /// info.
        /// </summary>
        protected AddNonComplianceAndNotesToAwardQualificationItemRequestMessage()
        { }
        
        public AddNonComplianceAndNotesToAwardQualificationItemRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        { }
        
        public AddNonComplianceAndNotesToAwardQualificationItemRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        { }

    }

}
