/*
 * Request message contract whose only SOAP body member is a string identifier, with ExtensionData
 * keeping unknown members. Instances are built through the constructors taking an IRequestCaller
 * or a RequestMessageInfo, and each passes its argument straight to RequestMessageDataContract.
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
   public partial class ValidateEAuctionProcedureRequestQuestionnaireRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
      /// <summary>
      /// Null until assigned, since neither public constructor sets it.
      /// </summary>
      private string _requestId;
      /// <summary>
      /// Left out by formatters that honour NonSerialized; DataContract serialization reaches this
      /// data only through the ExtensionData property.
      /// </summary>
      [System.NonSerialized]
      private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
      
      protected ValidateEAuctionProcedureRequestQuestionnaireRequestMessageGenerated() {}
      
      /// <summary>
      /// Leaves RequestId null; assign it after construction.
      /// </summary>
      public ValidateEAuctionProcedureRequestQuestionnaireRequestMessageGenerated(IRequestCaller reqCaller) : 
               base(reqCaller) {
      }
      
      /// <summary>
      /// Alternative to the caller-based constructor; it also leaves RequestId null.
      /// </summary>
      public ValidateEAuctionProcedureRequestQuestionnaireRequestMessageGenerated(RequestMessageInfo reqInfo) : 
               base(reqInfo) {
      }
      
      [MessageBodyMember()]
      public string RequestId {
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
