/*
 * Public request type for the edit model. The identifier and action name come from the generated
 * base, and this class only restates its constructors.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions
{
    /// <summary>
    /// Request message parameter for the InitEAuctionRequestEditModelService operation.
    /// </summary>
    [MessageContract]
    public class InitEAuctionRequestEditModelRequestMessage : Generated.InitEAuctionRequestEditModelRequestMessageGenerated
    {
        #region Constructors
        /// <summary>
        /// C# does not inherit constructors, so each is repeated and forwarded unchanged.
        /// </summary>
        protected InitEAuctionRequestEditModelRequestMessage() : base() { }
        public InitEAuctionRequestEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public InitEAuctionRequestEditModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        #endregion
    }
}
