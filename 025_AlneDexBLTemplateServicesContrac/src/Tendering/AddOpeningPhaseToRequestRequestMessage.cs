/*
 * Request message contract for adding an opening phase to a request. It only forwards construction
 * to the generated base that holds the body.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;



namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class AddOpeningPhaseToRequestRequestMessage : AddOpeningPhaseToRequestRequestMessageGenerated
    {   
        
        /// <summary>
        /// Only derived types can call this; other code passes a caller or request info.
        /// </summary>
        protected AddOpeningPhaseToRequestRequestMessage()
        { }
        
        public AddOpeningPhaseToRequestRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        { }
        
        public AddOpeningPhaseToRequestRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        { }

    }

}
