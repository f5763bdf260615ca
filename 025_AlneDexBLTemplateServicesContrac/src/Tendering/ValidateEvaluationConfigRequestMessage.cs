/*
 * Request message type derived from ValidateEvaluationConfigRequestMessageGenerated that adds no
 * members and repeats the base constructors, as C# does not inherit constructors.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
   [MessageContract()]
   [System.Diagnostics.CodeAnalysis.SuppressMessage("MessageContractAnalyzer", "VT0001:DataContractShouldHaveTypeName", Justification="The class has a custom name already.")]
   [System.Diagnostics.CodeAnalysis.SuppressMessage("MessageContractAnalyzer", "VT0002:DataContractShouldHaveNamespace", Justification="The class has a custom namespace already.")]
   public partial class ValidateEvaluationConfigRequestMessage : ValidateEvaluationConfigRequestMessageGenerated {
      /// <summary>
      /// Protected, so only derived classes can use it.
      /// </summary>
      protected ValidateEvaluationConfigRequestMessage() {}
      
      /// <summary>
      /// Forwards the caller to the base; RequestId stays 0 until set.
      /// </summary>
      public ValidateEvaluationConfigRequestMessage(IRequestCaller reqCaller) : 
               base(reqCaller) {
      }
      
      public ValidateEvaluationConfigRequestMessage(RequestMessageInfo reqInfo) : 
               base(reqInfo) {
      }
   }
}
