/*
 * Request message for attaching documents to a data sheet line. It adds no members of its own and
 * passes each constructor form straight to its base class, whose MessageBodyMember properties make
 * up the message body.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class DataSheetLineAttachDocumentOperationRequestMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.DataSheetLineAttachDocumentOperationRequestMessageGenerated
    {
        
        /// <summary>
        /// This constructor is protected, so code outside the class and its subclasses must supply
        /// a request caller or message info. The attribute only silences the CA2214 analysis
        /// warning.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        protected DataSheetLineAttachDocumentOperationRequestMessage() : 
                base()
        {
        }
        
        /// <summary>
        /// Passes reqCaller to the base constructor unchanged.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public DataSheetLineAttachDocumentOperationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Passes reqInfo to the base constructor unchanged.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public DataSheetLineAttachDocumentOperationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
