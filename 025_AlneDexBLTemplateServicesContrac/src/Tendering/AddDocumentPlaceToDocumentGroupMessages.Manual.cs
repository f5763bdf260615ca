using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract] 
    public partial class AddDocumentPlaceToDocumentGroupRequestMessage : AddDocumentPlaceToDocumentGroupRequestMessageGenerated
    {
        /// <summary>
        /// Default Service constructor
        /// </summary>
        protected AddDocumentPlaceToDocumentGroupRequestMessage()
            : base()
        {
        }

        /// <summary>
        /// Service constructor built from the request caller
        /// </summary>
        public AddDocumentPlaceToDocumentGroupRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Service constructor built from the request message info
        /// </summary>
        public AddDocumentPlaceToDocumentGroupRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
