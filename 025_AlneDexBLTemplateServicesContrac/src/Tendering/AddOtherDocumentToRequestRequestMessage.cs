/*
 * Request message contract for adding a document to a procedure request. It adds no members and
 * only passes construction through to the generated base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;



namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class AddOtherDocumentToRequestRequestMessage : AddOtherDocumentToRequestRequestMessageGenerated
    {   
        
        /// <summary>
        /// Reachable only from derived types; other callers must give a caller or request info.
        /// </summary>
        protected AddOtherDocumentToRequestRequestMessage()
        { }
        
        public AddOtherDocumentToRequestRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        { }
        
        public AddOtherDocumentToRequestRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        { }

    }

}
