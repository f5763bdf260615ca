/*
 * Request message for removing attachments from a data sheet line. It adds no members and forwards
 * each constructor form to its base class, which holds the line, document, data sheet and process
 * fields.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class DataSheetLineRemoveAttachmentOperationRequestMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.DataSheetLineRemoveAttachmentOperationRequestMessageGenerated
    {
        
        /// <summary>
        /// This constructor is protected, so outside code must supply a caller or message info. The
        /// attribute silences CA2214 analysis for this constructor.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        protected DataSheetLineRemoveAttachmentOperationRequestMessage() : 
                base()
        {
        }
        
        /// <summary>
        /// Passes reqCaller through unchanged.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public DataSheetLineRemoveAttachmentOperationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public DataSheetLineRemoveAttachmentOperationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
