/*
 * Public request type for the supplier payment term init. It adds no members of its own and
 * repeats all three constructors, because C# does not inherit constructors and each has to be
 * declared again to be callable here.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitPaymentTermQuestionSupplierModelRequestMessage : InitPaymentTermQuestionSupplierModelRequestMessageGenerated
    {
        /// <summary>
        /// Kept protected to match the base, so public code cannot create the request without a
        /// caller or request info.
        /// </summary>
        protected InitPaymentTermQuestionSupplierModelRequestMessage() :
            base()
        {
        }
        
        /// <summary>
        /// Parameterized constructor
        /// </summary>
        /// <param name="reqCaller">Request caller</param>
        public InitPaymentTermQuestionSupplierModelRequestMessage(IRequestCaller reqCaller) :
            base(reqCaller)
        {
        }

        /// <summary>
        /// Parameterized constructor to set request message info
        /// </summary>
        /// <param name="reqInfo">Request message</param>
        public InitPaymentTermQuestionSupplierModelRequestMessage(RequestMessageInfo reqInfo) :
            base(reqInfo)
        {
        }
    }
}
