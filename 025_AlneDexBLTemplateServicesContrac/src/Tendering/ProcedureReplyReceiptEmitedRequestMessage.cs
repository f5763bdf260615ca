using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract(IsWrapped = false)]
    public class ProcedureReplyReceiptEmitedRequestMessage : ProcedureReplyReceiptEmitedRequestMessageGenerated
    {
        #region Constructors

        /// <summary>
        /// This constructor is used by WCF client service and it should not be used otherwise.
        /// </summary>
        protected ProcedureReplyReceiptEmitedRequestMessage() { }



        /// <summary>
        /// Default constructor.
        /// </summary>
        public ProcedureReplyReceiptEmitedRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// This method is never used in the application framework as we are always using constructor which takes IRequestCaller instance.
        /// We will, however, support this constructor just for complete object construction capabilities.
        /// </summary>
        /// <param name="reqInfo">Request meta object.</param>
        public ProcedureReplyReceiptEmitedRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion
    }
}
