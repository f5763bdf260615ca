using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Hand-edited side of the generated request. It adds only constructors.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class ProcessContractDateEventsRequestMessage : ProcessContractDateEventsRequestMessageGenerated
    {
        #region Constructors

        /// <summary>
        /// This constructor is used by WCF client service and it should not be used otherwise.
        /// </summary>
        protected ProcessContractDateEventsRequestMessage() { }



        /// <summary>
        /// Default constructor.
        /// </summary>
        public ProcessContractDateEventsRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// This method is never used in the application framework as we are always using constructor which takes IRequestCaller instance.
        /// We will, however, support this constructor just for complete object construction capabilities.
        /// </summary>
        /// <param name="reqInfo">Request meta object.</param>
        public ProcessContractDateEventsRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion
    }
}
