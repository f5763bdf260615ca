/*
 * Request message for creating a procedure reply from a budget. Its three constructors only
 * forward to the generated base class.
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
    public class CreateProcedureReplyFromBudgetRequestMessage : CreateProcedureReplyFromBudgetRequestMessageGenerated 
    {
        #region Constructors

        /// <summary>
        /// Protected, so outside code must supply a caller or request info. It chains to the base's
        /// protected constructor.
        /// </summary>
        protected CreateProcedureReplyFromBudgetRequestMessage() : base()
        {
        }

        public CreateProcedureReplyFromBudgetRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public CreateProcedureReplyFromBudgetRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion
    }
}
