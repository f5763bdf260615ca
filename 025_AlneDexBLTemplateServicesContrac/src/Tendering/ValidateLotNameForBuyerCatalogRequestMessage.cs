/*
 * Request message type derived from ValidateLotNameForBuyerCatalogRequestMessageGenerated with no
 * members of its own; its constructors mirror the base ones because C# does not inherit
 * constructors.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
   [MessageContract()]
   [System.Diagnostics.CodeAnalysis.SuppressMessage("MessageContractAnalyzer", "VT0001:DataContractShouldHaveTypeName", Justification="The class has a custom name already.")]
   [System.Diagnostics.CodeAnalysis.SuppressMessage("MessageContractAnalyzer", "VT0002:DataContractShouldHaveNamespace", Justification="The class has a custom namespace already.")]
   public partial class ValidateLotNameForBuyerCatalogRequestMessage : ValidateLotNameForBuyerCatalogRequestMessageGenerated {
      protected ValidateLotNameForBuyerCatalogRequestMessage() {}
      
      /// <summary>
      /// Forwards the caller to the base, leaving LotName null and BuyerCatalogId at 0.
      /// </summary>
      public ValidateLotNameForBuyerCatalogRequestMessage(IRequestCaller reqCaller) : 
               base(reqCaller) {
      }
      
      /// <summary>
      /// Request-info overload with the same defaults.
      /// </summary>
      public ValidateLotNameForBuyerCatalogRequestMessage(RequestMessageInfo reqInfo) : 
               base(reqInfo) {
      }
   }
}
