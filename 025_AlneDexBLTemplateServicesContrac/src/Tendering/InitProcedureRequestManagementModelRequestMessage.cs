/*
 * Wraps the generated management-model request without adding members: its three constructors
 * forward unchanged to the generated base, which passes a caller or message info on to
 * RequestMessageDataContract.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    /// <summary>
    /// Message for the operation GetProcedureRequestManagementModel (Service ProcedureRequest).
    /// </summary>
    [MessageContract]
    public class InitProcedureRequestManagementModelRequestMessage : InitProcedureRequestManagementModelRequestMessageGenerated
    {
        #region Constructors

        /// <summary>
        /// C# does not inherit constructors, so each one has to be declared again here for callers
        /// and serializers to reach it.
        /// </summary>
        protected InitProcedureRequestManagementModelRequestMessage() : base()
        {
        }


        public InitProcedureRequestManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitProcedureRequestManagementModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        #endregion

        

        

    }
}
