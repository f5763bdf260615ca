/*
 * Request message contract whose single SOAP body member is a 64-bit phase identifier, with
 * ExtensionData holding unknown members. The two public constructors forward their argument to
 * RequestMessageDataContract without setting the identifier.
 */
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
   [MessageContract()]
   [System.Diagnostics.CodeAnalysis.SuppressMessage("MessageContractAnalyzer", "VT0001:DataContractShouldHaveTypeName", Justification="The class has a custom name already.")]
   [System.Diagnostics.CodeAnalysis.SuppressMessage("MessageContractAnalyzer", "VT0002:DataContractShouldHaveNamespace", Justification="The class has a custom namespace already.")]
   public partial class ValidateEnvelopesAcceptanceWaitingStateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
      /// <summary>
      /// Starts at 0 and takes any long without a range check, so a caller that forgets to set it
      /// sends 0.
      /// </summary>
      private long _phaseId;
      /// <summary>
      /// Left out by formatters that honour NonSerialized; the DataContract path reads and writes
      /// it through ExtensionData.
      /// </summary>
      [System.NonSerialized]
      private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
      
      /// <summary>
      /// Reachable only from derived classes, which keeps direct construction on the public
      /// overloads.
      /// </summary>
      protected ValidateEnvelopesAcceptanceWaitingStateRequestMessageGenerated() {}
      
      public ValidateEnvelopesAcceptanceWaitingStateRequestMessageGenerated(IRequestCaller reqCaller) : 
               base(reqCaller) {
      }
      
      public ValidateEnvelopesAcceptanceWaitingStateRequestMessageGenerated(RequestMessageInfo reqInfo) : 
               base(reqInfo) {
      }
      
      [MessageBodyMember()]
      public long PhaseId {
         get {
            return this._phaseId;
         }
         set {
            this._phaseId = value;
         }
      }
         
      public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
         get {
            return this._extensionDataField;
         }
         set {
            this._extensionDataField = value;
         }
      }
   }
}
