/*
 * Request message for creating a procedure request. It adds nothing beyond its three constructors,
 * and each one forwards its argument, or nothing, to the generated base class, which holds the
 * body parts.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    #region Using Directives

    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

    #endregion

    [MessageContract]
    public class CreateProcedureRequestRequestMessage : CreateProcedureRequestRequestMessageGenerated 
    {
        #region Constructors

        /// <summary>
        /// Protected, so outside code must go through the caller or request-info constructor.
        /// </summary>
        protected CreateProcedureRequestRequestMessage() : base()
        {
        }

        public CreateProcedureRequestRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public CreateProcedureRequestRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion
    }
}
