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
    public partial class InitSingleAddressQuestionSupplierModelRequestMessage : InitSingleAddressQuestionSupplierModelRequestMessageGenerated
    {
        /// <summary>
        /// Empty constructor (for serialization)
        /// </summary>
        protected InitSingleAddressQuestionSupplierModelRequestMessage() { }

        /// <summary>
        /// Constructs a wrapper with the specified request caller
        /// </summary>
        /// <param name="reqCaller">Request caller information</param>
        public InitSingleAddressQuestionSupplierModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        /// <summary>
        /// Constructs a wrapper with the specified request message information
        /// </summary>
        /// <param name="reqInfo">Request information</param>
        public InitSingleAddressQuestionSupplierModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
