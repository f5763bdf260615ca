/*
 * Request message for opening the inbox phase of a procedure. Its constructors forward to the
 * generated base class, which defines the body parts.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    #region Using Directives

    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

    using Fenlalio.CommonLibrary.SOA;

    #endregion

    [MessageContract]
    public class CreateProcedureInboxOpeningPhaseRequestMessage : CreateProcedureInboxOpeningPhaseRequestMessageGenerated 
    {
        #region Constructors

        /// <summary>
        /// Protected, so code outside the class hierarchy must pass a caller or request info to one
        /// of the public constructors.
        /// </summary>
        protected CreateProcedureInboxOpeningPhaseRequestMessage() : base()
        {
        }

        public CreateProcedureInboxOpeningPhaseRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public CreateProcedureInboxOpeningPhaseRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion
    }
}
