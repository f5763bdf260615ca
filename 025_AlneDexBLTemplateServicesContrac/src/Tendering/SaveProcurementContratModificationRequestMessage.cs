using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Message contract implementation class for SaveProcurementContratModificationRequestMessage.
    /// </summary>
    [System.ServiceModel.MessageContract]
    public class SaveProcurementContratModificationRequestMessage : SaveProcurementContratModificationRequestMessageGenerated
    {
        /// <summary>
        /// Default constructor.
        /// 
        /// WARNING: This constructor is only used by serializers and should not be directly used by the developer.
        /// </summary>
        protected SaveProcurementContratModificationRequestMessage()
        {
        }

        /// <summary>
        /// Builds the request for a caller and hands it straight to the generated base; this class
        /// adds no members of its own, so every body member comes from the generated class.
        /// </summary>
        public SaveProcurementContratModificationRequestMessage(
            Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        { }

        /// <summary>
        /// Builds the request from existing request information, passed unchanged to the generated
        /// base.
        /// </summary>
        public SaveProcurementContratModificationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }
    }
}
