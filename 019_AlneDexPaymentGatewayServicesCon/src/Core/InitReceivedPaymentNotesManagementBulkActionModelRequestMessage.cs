using System.ServiceModel;
using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    /// <summary>
    /// Request Message to get the InitReceivedPaymentNotesManagementBulkAction model.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class InitReceivedPaymentNotesManagementBulkActionModelRequestMessage : InitReceivedPaymentNotesManagementBulkActionModelRequestMessageGenerated
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        protected InitReceivedPaymentNotesManagementBulkActionModelRequestMessage()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reqCaller">Request caller</param>
        public InitReceivedPaymentNotesManagementBulkActionModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reqInfo">Request info</param>
        public InitReceivedPaymentNotesManagementBulkActionModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        #endregion
    }
}
