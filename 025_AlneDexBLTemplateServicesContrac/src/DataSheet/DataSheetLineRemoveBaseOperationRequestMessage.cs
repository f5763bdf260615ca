/*
 * Request message for removing a data sheet line. It declares no members and forwards each
 * constructor form to its base, which adds a nullable LineContainerId body member.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class DataSheetLineRemoveBaseOperationRequestMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.DataSheetLineRemoveBaseOperationRequestMessageGenerated
    {
        
        /// <summary>
        /// This constructor is protected, so outside code must supply a caller or message info. The
        /// attribute silences CA2214 analysis for this constructor.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        protected DataSheetLineRemoveBaseOperationRequestMessage() : 
                base()
        {
        }
        
        /// <summary>
        /// Passes reqCaller through unchanged.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public DataSheetLineRemoveBaseOperationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Passes reqInfo through unchanged.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public DataSheetLineRemoveBaseOperationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
