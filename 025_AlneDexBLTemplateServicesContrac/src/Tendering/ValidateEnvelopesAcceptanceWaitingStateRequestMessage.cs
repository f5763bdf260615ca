/*
 * Request message type derived from ValidateEnvelopesAcceptanceWaitingStateRequestMessageGenerated
 * with no members of its own, restating the base constructors because C# does not inherit them.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
   [MessageContract()]
   [System.Diagnostics.CodeAnalysis.SuppressMessage("MessageContractAnalyzer", "VT0001:DataContractShouldHaveTypeName", Justification="The class has a custom name already.")]
   [System.Diagnostics.CodeAnalysis.SuppressMessage("MessageContractAnalyzer", "VT0002:DataContractShouldHaveNamespace", Justification="The class has a custom namespace already.")]
   public partial class ValidateEnvelopesAcceptanceWaitingStateRequestMessage : ValidateEnvelopesAcceptanceWaitingStateRequestMessageGenerated {
      protected ValidateEnvelopesAcceptanceWaitingStateRequestMessage() {}
      
      /// <summary>
      /// Forwards the caller to the base; PhaseId stays 0 until assigned.
      /// </summary>
      public ValidateEnvelopesAcceptanceWaitingStateRequestMessage(IRequestCaller reqCaller) : 
               base(reqCaller) {
      }
      
      /// <summary>
      /// Same as the caller overload but takes request info; PhaseId again starts at 0.
      /// </summary>
      public ValidateEnvelopesAcceptanceWaitingStateRequestMessage(RequestMessageInfo reqInfo) : 
               base(reqInfo) {
      }
   }
}
