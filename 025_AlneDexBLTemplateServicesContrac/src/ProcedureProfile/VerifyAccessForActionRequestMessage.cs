using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    /// <summary>
    /// Concrete action access request. Its fields and wire members come from the generated base
    /// class.
    /// </summary>
    [MessageContract]
    public class VerifyAccessForActionRequestMessage : VerifyAccessForActionRequestMessageGenerated
    {
        //---------------------------------------------------------------------
        // Constructors
        //---------------------------------------------------------------------		

        protected VerifyAccessForActionRequestMessage() : base() {}

        /// <summary>
        /// Constructs a new <c>VerifyAccessForActionRequestMessage</c> object
        /// with the given parameters.
        /// </summary>
        public VerifyAccessForActionRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        /// Constructs a VerifyAccessForActionRequestMessage message with the header information 
        /// within the IRequestInfo parameter. This constructor is useful for server side message recreation since
        /// it doesn't need an IRequestCaller object.
        /// </summary>
        /// <param name="reqInfo">Request info with header information.</param>
        public VerifyAccessForActionRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
        
    }
}
