using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Message contract implementation class for SaveProcurementContractRequestMessage.
    /// </summary>
    [System.ServiceModel.MessageContract]
    public class SaveProcurementContractRequestMessage : SaveProcurementContractRequestMessageGenerated
    {
        /// <summary>
        /// Default constructor.
        /// 
        /// WARNING: This constructor is only used by serializers and should not be directly used by the developer.
        /// </summary>
        protected SaveProcurementContractRequestMessage()
        {
        }

        /// <summary>
        /// Builds the request for a caller; all body members and extension data are declared in the
        /// generated base.
        /// </summary>
        public SaveProcurementContractRequestMessage(
            Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        { }

        /// <summary>
        /// Builds the request from existing request information, passed unchanged to the generated
        /// base.
        /// </summary>
        public SaveProcurementContractRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }
    }
}
