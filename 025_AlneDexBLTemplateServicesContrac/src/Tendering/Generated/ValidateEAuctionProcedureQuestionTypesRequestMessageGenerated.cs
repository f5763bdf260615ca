/*
 * Request message contract with two SOAP body members, a string identifier and an optional
 * e-auction request type, plus ExtensionData that holds members this contract does not recognize.
 * The two analyzer suppressions silence rules about a type name and namespace on the contract.
 * Instances are built through one of two public constructors, which forward their argument to
 * RequestMessageDataContract and set nothing else.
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
   public partial class ValidateEAuctionProcedureQuestionTypesRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
      private string _requestId;
      /// <summary>
      /// Nullable, so a request can be sent with no type at all; it is null until assigned.
      /// </summary>
      private AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestTypeDataContract? _eAuctionRequestType;
      [System.NonSerialized]
      private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
      
      /// <summary>
      /// Builds an instance without caller or request info; only derived classes can use it.
      /// </summary>
      protected ValidateEAuctionProcedureQuestionTypesRequestMessageGenerated() {}
      
      public ValidateEAuctionProcedureQuestionTypesRequestMessageGenerated(IRequestCaller reqCaller) : 
               base(reqCaller) {
      }
      
      public ValidateEAuctionProcedureQuestionTypesRequestMessageGenerated(RequestMessageInfo reqInfo) : 
               base(reqInfo) {
      }
      
      /// <summary>
      /// Kept as a string here, unlike the long identifiers the other request contracts use, so no
      /// numeric range applies.
      /// </summary>
      [MessageBodyMember()]
      public string RequestId {
         get {
            return this._requestId;
         }
         set {
            this._requestId = value;
         }
      }
      
      [MessageBodyMember()]
      public AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestTypeDataContract? EAuctionRequestType {
         get {
            return this._eAuctionRequestType;
         }
         set {
            this._eAuctionRequestType = value;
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
