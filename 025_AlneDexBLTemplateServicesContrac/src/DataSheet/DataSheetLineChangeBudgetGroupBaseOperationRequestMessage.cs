/*
 * Request message for changing a data sheet line's budget group. It adds no members and forwards
 * each constructor form to its base class, which itself adds only an ExtensionData store on top of
 * its own parent.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class DataSheetLineChangeBudgetGroupBaseOperationRequestMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.DataSheetLineChangeBudgetGroupBaseOperationRequestMessageGenerated
    {
        
        /// <summary>
        /// This constructor is protected, so outside code must pass a request caller or message
        /// info. The attribute only silences the CA2214 analysis warning.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        protected DataSheetLineChangeBudgetGroupBaseOperationRequestMessage() : 
                base()
        {
        }
        
        /// <summary>
        /// Passes reqCaller to the base unchanged.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public DataSheetLineChangeBudgetGroupBaseOperationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public DataSheetLineChangeBudgetGroupBaseOperationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
