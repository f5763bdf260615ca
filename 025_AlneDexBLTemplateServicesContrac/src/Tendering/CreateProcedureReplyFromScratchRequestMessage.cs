/*
 * Request message for creating a procedure reply from scratch. It adds only constructors, and each
 * passes its argument unchanged to the generated base class.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    #region Using Directives

    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

    #endregion

    [MessageContract]
    public class CreateProcedureReplyFromScratchRequestMessage : CreateProcedureReplyFromScratchRequestMessageGenerated 
    {
        #region Constructors

        /// <summary>
        /// Protected, so only subclasses can start without a caller or request info.
        /// </summary>
        protected CreateProcedureReplyFromScratchRequestMessage() : base()
        {
        }

        public CreateProcedureReplyFromScratchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public CreateProcedureReplyFromScratchRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion
    }
}
