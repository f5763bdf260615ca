using System.ServiceModel;
using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    /// <summary>
    /// Request Message to get the InitPayment model.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class InitPaymentModelRequestMessage : InitPaymentModelRequestMessageGenerated
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        protected InitPaymentModelRequestMessage()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reqCaller">Request caller</param>
        public InitPaymentModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reqInfo">Request info</param>
        public InitPaymentModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        #endregion
    }
}
