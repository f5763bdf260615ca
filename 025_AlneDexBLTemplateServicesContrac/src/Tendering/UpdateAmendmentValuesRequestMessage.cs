using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Xml.Serialization;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// MessageContract must be repeated here, because the subclass is the type the operations
    /// expose and its body members come from the base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateAmendmentValuesRequestMessage : UpdateAmendmentValuesRequestMessageGenerated
    {
        #region Default constructor
        /// <summary>
        /// Protected so only the serializer and subclasses can build a message without caller data.
        /// </summary>
        protected UpdateAmendmentValuesRequestMessage() { }
        #endregion

        #region Constructors
        /// <summary>
        /// Request message constructor - add request caller data
        /// </summary>
        /// <param name="reqCaller">Request caller</param>
        public UpdateAmendmentValuesRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)  { }
        /// <summary>
        /// Request message constructor - add request message info (used on internal service calls to maintain request message date genesis request caller)
        /// </summary>
        /// <param name="reqInfo">Request message info</param>
        public UpdateAmendmentValuesRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)  { }
        #endregion
    }
}
