using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Data.Generated;
using Fenlalio.CommonLibrary.Module.Message;
using Fenlalio.CommonLibrary.Module.Message.Generated;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// The subclass repeats MessageContract because it is the type the operations expose; the
    /// members stay in the base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateAttestationPeriodForContractModificationRequestMessage : UpdateAttestationPeriodForContractModificationRequestMessageGenerated
    {
        #region Default constructor
        /// <summary>
        /// Protected so the message cannot be made without a request caller or request info, except
        /// by the serializer.
        /// </summary>
        protected UpdateAttestationPeriodForContractModificationRequestMessage() { }
        #endregion

        #region Constructors
        /// <summary>
        /// Request message constructor - add request caller data
        /// </summary>
        /// <param name="reqCaller">Request caller</param>
        public UpdateAttestationPeriodForContractModificationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)  { }
        /// <summary>
        /// Request message constructor - add request message info (used on internal service calls to maintain request message date genesis request caller)
        /// </summary>
        /// <param name="reqInfo">Request message info</param>
        public UpdateAttestationPeriodForContractModificationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)  { }
        #endregion
    }
}
