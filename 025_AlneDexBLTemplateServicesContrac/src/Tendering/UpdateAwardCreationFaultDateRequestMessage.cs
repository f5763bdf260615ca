using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Xml.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// MessageContract repeated so the operation can take this subclass as its request type.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateAwardCreationFaultDateRequestMessage : UpdateAwardCreationFaultDateRequestMessageGenerated
    {
        #region Default constructor
        /// <summary>
        /// Protected so requests are built with caller data.
        /// </summary>
        protected UpdateAwardCreationFaultDateRequestMessage() { }
        #endregion

        #region Constructors
        /// <summary>
        /// Request message constructor - add request caller data
        /// </summary>
        /// <param name="reqCaller">Request caller</param>
        public UpdateAwardCreationFaultDateRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)  { }
        /// <summary>
        /// Request message constructor - add request message info (used on internal service calls to maintain request message date genesis request caller)
        /// </summary>
        /// <param name="reqInfo">Request message info</param>
        public UpdateAwardCreationFaultDateRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)  { }
        #endregion
    }
}
