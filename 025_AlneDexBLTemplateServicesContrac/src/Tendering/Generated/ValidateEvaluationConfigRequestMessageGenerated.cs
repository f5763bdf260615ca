/*
 * Request message contract sending one 64-bit request identifier as its SOAP body, with
 * ExtensionData for unrecognized members. Instances are built through the IRequestCaller or
 * RequestMessageInfo overloads, which hand their argument to RequestMessageDataContract.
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
   public partial class ValidateEvaluationConfigRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
      /// <summary>
      /// A long here, whereas the e-auction request contracts carry their request identifier as a
      /// string; it defaults to 0 when unset.
      /// </summary>
      private long _requestId;
      [System.NonSerialized]
      private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
      
      /// <summary>
      /// Protected, so only derived classes can create an instance without a caller or request
      /// info.
      /// </summary>
      protected ValidateEvaluationConfigRequestMessageGenerated() {}
      
      public ValidateEvaluationConfigRequestMessageGenerated(IRequestCaller reqCaller) : 
               base(reqCaller) {
      }
      
      /// <summary>
      /// Leaves RequestId at 0, like the caller overload.
      /// </summary>
      public ValidateEvaluationConfigRequestMessageGenerated(RequestMessageInfo reqInfo) : 
               base(reqInfo) {
      }
      
      [MessageBodyMember()]
      public long RequestId {
         get {
            return this._requestId;
         }
         set {
            this._requestId = value;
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
