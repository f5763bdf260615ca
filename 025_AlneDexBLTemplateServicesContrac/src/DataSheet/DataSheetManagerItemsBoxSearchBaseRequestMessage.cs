/*
 * Items-box search request. Through its base it adds search text and a start and end index to the
 * data sheet id and type. It declares nothing itself and forwards each constructor form unchanged.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class DataSheetManagerItemsBoxSearchBaseRequestMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.DataSheetManagerItemsBoxSearchBaseRequestMessageGenerated
    {
        
        /// <summary>
        /// This constructor is protected, so outside code must supply a caller or message info. The
        /// attribute silences CA2214 analysis for this constructor.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        protected DataSheetManagerItemsBoxSearchBaseRequestMessage() : 
                base()
        {
        }
        
        /// <summary>
        /// Passes reqCaller to the base unchanged.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public DataSheetManagerItemsBoxSearchBaseRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public DataSheetManagerItemsBoxSearchBaseRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
