using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    /// <summary>
    /// Concrete document access request. Its fields and wire members come from the generated base
    /// class.
    /// </summary>
    [MessageContract]
    public class VerifyAccessForDocumentInstanceRequestMessage : VerifyAccessForDocumentInstanceRequestMessageGenerated
    {
        //---------------------------------------------------------------------
        // Constructors
        //---------------------------------------------------------------------		

        protected VerifyAccessForDocumentInstanceRequestMessage() : base() {}

        /// <summary>
        /// Constructs a new <c>VerifyAccessForDocumentInstanceRequestMessage</c> object
        /// with the given parameters.
        /// </summary>
        public VerifyAccessForDocumentInstanceRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        /// Constructs a VerifyAccessForDocumentInstanceRequestMessage message with the header information 
        /// within the IRequestInfo parameter. This constructor is useful for server side message recreation since
        /// it doesn't need an IRequestCaller object.
        /// </summary>
        /// <param name="reqInfo">Request info with header information.</param>
        public VerifyAccessForDocumentInstanceRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
        
    }
}
