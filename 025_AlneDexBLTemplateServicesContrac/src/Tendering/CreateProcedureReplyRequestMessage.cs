/*
 * Request message for creating a procedure reply. Each constructor forwards to the generated base
 * class, which declares every body part.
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
    public class CreateProcedureReplyRequestMessage : CreateProcedureReplyRequestMessageGenerated 
    {
        #region Constructors

        /// <summary>
        /// Protected, so outside code cannot build one without a caller or request info.
        /// </summary>
        protected CreateProcedureReplyRequestMessage() : base()
        {
        }

        public CreateProcedureReplyRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public CreateProcedureReplyRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion
    }
}
