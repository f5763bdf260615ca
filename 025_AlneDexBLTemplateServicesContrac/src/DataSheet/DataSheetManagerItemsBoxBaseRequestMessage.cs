/*
 * Items-box request message that carries a nullable DataSheetId and DataSheetType from its base.
 * It declares nothing itself, forwards each constructor form unchanged, and is the parent of the
 * items-box search request.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class DataSheetManagerItemsBoxBaseRequestMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.DataSheetManagerItemsBoxBaseRequestMessageGenerated
    {
        
        /// <summary>
        /// This constructor is protected, so outside code must supply a caller or message info. The
        /// attribute silences CA2214 analysis for this constructor.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        protected DataSheetManagerItemsBoxBaseRequestMessage() : 
                base()
        {
        }
        
        /// <summary>
        /// Passes reqCaller to the base unchanged.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public DataSheetManagerItemsBoxBaseRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public DataSheetManagerItemsBoxBaseRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
