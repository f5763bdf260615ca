/*
 * Request message contract sending a string name and a 64-bit catalog identifier as two SOAP body
 * members, and keeping unknown members in ExtensionData. Its public constructors forward an
 * IRequestCaller or a RequestMessageInfo to RequestMessageDataContract and set neither body
 * member, so both stay at their defaults until assigned.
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
   public partial class ValidateLotNameForBuyerCatalogRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
      /// <summary>
      /// Null until assigned; the setter keeps the string exactly as given, with no trimming or
      /// length check.
      /// </summary>
      private string _lotName;
      /// <summary>
      /// Defaults to 0 and is stored without a range check.
      /// </summary>
      private long _buyerCatalogId;
      [System.NonSerialized]
      private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
      
      /// <summary>
      /// Only derived classes can call this, so other code uses one of the two public constructors.
      /// </summary>
      protected ValidateLotNameForBuyerCatalogRequestMessageGenerated() {}
      
      public ValidateLotNameForBuyerCatalogRequestMessageGenerated(IRequestCaller reqCaller) : 
               base(reqCaller) {
      }
      
      public ValidateLotNameForBuyerCatalogRequestMessageGenerated(RequestMessageInfo reqInfo) : 
               base(reqInfo) {
      }
      
      [MessageBodyMember()]
      public string LotName {
         get {
            return this._lotName;
         }
         set {
            this._lotName = value;
         }
      }
      
      [MessageBodyMember()]
      public long BuyerCatalogId {
         get {
            return this._buyerCatalogId;
         }
         set {
            this._buyerCatalogId = value;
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
