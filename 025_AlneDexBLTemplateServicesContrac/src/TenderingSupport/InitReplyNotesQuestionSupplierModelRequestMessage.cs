using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    /// <summary>
    ///  Message contract
    /// </summary>
    [MessageContract]
    public partial class InitReplyNotesQuestionSupplierModelRequestMessage : InitReplyNotesQuestionSupplierModelRequestMessageGenerated
    {
        /// <summary>
        /// Empty constructor (for serialization)
        /// </summary>
        protected InitReplyNotesQuestionSupplierModelRequestMessage() { }

        /// <summary>
        /// Constructs a wrapper with the specified request caller
        /// </summary>
        /// <param name="reqCaller">Request caller information</param>
        public InitReplyNotesQuestionSupplierModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        /// <summary>
        /// Constructs a wrapper with the specified request message information
        /// </summary>
        /// <param name="reqInfo">Request information</param>
        public InitReplyNotesQuestionSupplierModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
