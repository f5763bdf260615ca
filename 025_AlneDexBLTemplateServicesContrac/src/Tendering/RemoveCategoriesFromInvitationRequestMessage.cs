using System.ServiceModel;

using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
	// this code is partial and will not get re-generated.
	// use it to add your own functionality to the generated code
    public partial class RemoveCategoriesFromInvitationRequestMessage: RemoveCategoriesFromInvitationRequestMessageGenerated
    {
        /// <summary>
        /// Protected constructor for the serializer.
        /// </summary>
        protected RemoveCategoriesFromInvitationRequestMessage() {}
        
        /// <summary>
        /// Passes the caller to the base for the header.
        /// </summary>
        public RemoveCategoriesFromInvitationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
			// this is useful for instantiating the message with the given request caller. This sets the request info on the custom header
        }

        /// <summary>
        /// Passes the request info to the base for the header.
        /// </summary>
        public RemoveCategoriesFromInvitationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
			// this is useful for instantiating the message with the given request info. This sets the request info on the custom header
        }
    }
}
