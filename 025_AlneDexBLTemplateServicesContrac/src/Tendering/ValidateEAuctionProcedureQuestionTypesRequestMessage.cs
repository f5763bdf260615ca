/*
 * Request message type derived from ValidateEAuctionProcedureQuestionTypesRequestMessageGenerated
 * that adds no members. It repeats the base constructors, since C# does not inherit constructors,
 * and carries the same two analyzer suppressions as the base.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
   [MessageContract()]
   [System.Diagnostics.CodeAnalysis.SuppressMessage("MessageContractAnalyzer", "VT0001:DataContractShouldHaveTypeName", Justification="The class has a custom name already.")]
   [System.Diagnostics.CodeAnalysis.SuppressMessage("MessageContractAnalyzer", "VT0002:DataContractShouldHaveNamespace", Justification="The class has a custom namespace already.")]
   public partial class ValidateEAuctionProcedureQuestionTypesRequestMessage : ValidateEAuctionProcedureQuestionTypesRequestMessageGenerated {
      protected ValidateEAuctionProcedureQuestionTypesRequestMessage() {}
      
      /// <summary>
      /// Forwards the caller to the base, leaving RequestId null and EAuctionRequestType without a
      /// value.
      /// </summary>
      public ValidateEAuctionProcedureQuestionTypesRequestMessage(IRequestCaller reqCaller) : 
               base(reqCaller) {
      }
      
      public ValidateEAuctionProcedureQuestionTypesRequestMessage(RequestMessageInfo reqInfo) : 
               base(reqInfo) {
      }
   }
}
