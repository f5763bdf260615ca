using System.ServiceModel;
using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    /// <summary>
    /// Request Message to get the InitPaymentNoteDetail model.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class InitPaymentNoteDetailModelRequestMessage : InitPaymentNoteDetailModelRequestMessageGenerated
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        protected InitPaymentNoteDetailModelRequestMessage()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reqCaller">Request caller</param>
        public InitPaymentNoteDetailModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reqInfo">Request info</param>
        public InitPaymentNoteDetailModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        #endregion
    }
}
