using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    /// <summary>
    /// Concrete start request. Its fields and wire members all come from the generated base class.
    /// </summary>
    [MessageContract]
    public class StartProcedureProfileInstanceRequestMessage : StartProcedureProfileInstanceRequestMessageGenerated
    {
        //---------------------------------------------------------------------
        // Constructors
        //---------------------------------------------------------------------		

        protected StartProcedureProfileInstanceRequestMessage() : base() {}

        /// <summary>
        /// Constructs a new <c>StartProcedureProfileInstanceRequestMessage</c> object
        /// with the given parameters.
        /// </summary>
        public StartProcedureProfileInstanceRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        /// Constructs a StartProcedureProfileInstanceRequestMessage message with the header information 
        /// within the IRequestInfo parameter. This constructor is useful for server side message recreation since
        /// it doesn't need an IRequestCaller object.
        /// </summary>
        /// <param name="reqInfo">Request info with header information.</param>
        public StartProcedureProfileInstanceRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
        
    }
}
