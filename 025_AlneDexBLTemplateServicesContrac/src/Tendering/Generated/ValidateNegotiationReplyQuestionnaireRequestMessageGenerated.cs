/*
 * Request message contract that sends one 64-bit reply identifier as its SOAP body and holds
 * unrecognized members in ExtensionData. Both public constructors pass their argument straight to
 * RequestMessageDataContract and leave the identifier unset.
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
   public partial class ValidateNegotiationReplyQuestionnaireRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
      /// <summary>
      /// Defaults to 0; the property accepts any long, so zero or negative values go out as given.
      /// </summary>
      private long _replyId;
      /// <summary>
      /// Skipped by formatters that honour NonSerialized; the DataContract path uses the
      /// ExtensionData property.
      /// </summary>
      [System.NonSerialized]
      private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
      
      /// <summary>
      /// Protected, so creating an instance without a caller or request info is left to derived
      /// classes.
      /// </summary>
      protected ValidateNegotiationReplyQuestionnaireRequestMessageGenerated() {}
      
      public ValidateNegotiationReplyQuestionnaireRequestMessageGenerated(IRequestCaller reqCaller) : 
               base(reqCaller) {
      }
      
      public ValidateNegotiationReplyQuestionnaireRequestMessageGenerated(RequestMessageInfo reqInfo) : 
               base(reqInfo) {
      }
      
      [MessageBodyMember()]
      public long ReplyId {
         get {
            return this._replyId;
         }
         set {
            this._replyId = value;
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
