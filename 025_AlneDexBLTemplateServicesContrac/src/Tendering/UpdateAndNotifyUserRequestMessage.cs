using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Xml.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// MessageContract is repeated on the subclass so operations can expose it, with the body
    /// members inherited from the base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateAndNotifyUserRequestMessage : UpdateAndNotifyUserRequestMessageGenerated
    {
        #region Default constructor
        /// <summary>
        /// Protected so no one outside the serializer can make a request without caller data.
        /// </summary>
        protected UpdateAndNotifyUserRequestMessage() { }
        #endregion

        #region Constructors
        /// <summary>
        /// Request message constructor - add request caller data
        /// </summary>
        /// <param name="reqCaller">Request caller</param>
        public UpdateAndNotifyUserRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)  { }
        /// <summary>
        /// Request message constructor - add request message info (used on internal service calls to maintain request message date genesis request caller)
        /// </summary>
        /// <param name="reqInfo">Request message info</param>
        public UpdateAndNotifyUserRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)  { }
        #endregion
    }
}
