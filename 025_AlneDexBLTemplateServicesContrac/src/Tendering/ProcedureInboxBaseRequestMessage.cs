using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Base data structure used for request messages on ProcedureInboxService.
    /// </summary>
    [MessageContract]
    public class ProcedureInboxBaseRequestMessage : ProcedureInboxBaseRequestMessageGenerated
    {
        #region Constructors
        /// <summary>
        /// Serialization only. It is not to be used in code by user.
        /// </summary>
        protected ProcedureInboxBaseRequestMessage() : base() { }

        /// <summary>
        /// Initialize the request message within the caller context.
        /// </summary>
        /// <param name="reqCaller">Request caller context.</param>
        public ProcedureInboxBaseRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        /// <summary>
        /// Initialize the request with all arguments available.
        /// </summary>
        /// <param name="reqInfo">Request caller information.</param>
        public ProcedureInboxBaseRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }

        #endregion Constructors
    }
}
