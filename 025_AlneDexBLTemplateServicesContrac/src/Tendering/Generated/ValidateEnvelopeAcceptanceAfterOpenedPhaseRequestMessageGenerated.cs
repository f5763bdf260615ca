/*
 * Request message contract that sends one 64-bit envelope identifier as its SOAP body and keeps
 * unknown members in ExtensionData. It is created through constructors that forward an
 * IRequestCaller or a RequestMessageInfo to RequestMessageDataContract.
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
   public partial class ValidateEnvelopeAcceptanceAfterOpenedPhaseRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
      /// <summary>
      /// Defaults to 0 when not assigned, and the property accepts any long, including zero or
      /// negative values, without checking.
      /// </summary>
      private long _envelopeId;
      [System.NonSerialized]
      private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
      
      /// <summary>
      /// Only derived classes can use this constructor, so direct creation goes through one of the
      /// two public overloads.
      /// </summary>
      protected ValidateEnvelopeAcceptanceAfterOpenedPhaseRequestMessageGenerated() {}
      
      /// <summary>
      /// Passes the caller on unchanged and leaves EnvelopeId at 0.
      /// </summary>
      public ValidateEnvelopeAcceptanceAfterOpenedPhaseRequestMessageGenerated(IRequestCaller reqCaller) : 
               base(reqCaller) {
      }
      
      public ValidateEnvelopeAcceptanceAfterOpenedPhaseRequestMessageGenerated(RequestMessageInfo reqInfo) : 
               base(reqInfo) {
      }
      
      [MessageBodyMember()]
      public long EnvelopeId {
         get {
            return this._envelopeId;
         }
         set {
            this._envelopeId = value;
         }
      }
         
      public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
         get {
            return this.extensionDataField;
         }
         set {
            this.extensionDataField = value;
         }
      }
   }
}
