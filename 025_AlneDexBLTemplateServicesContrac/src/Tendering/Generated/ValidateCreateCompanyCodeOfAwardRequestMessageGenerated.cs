/*
 * Request message contract carrying one string identifier as its SOAP body and keeping
 * unrecognized incoming members in ExtensionData. Its public constructors only forward an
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
   [MessageContract]
   public partial class ValidateCreateCompanyCodeOfAwardRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
      /// <summary>
      /// Null until assigned; neither public constructor sets it, so it stays null unless the
      /// caller fills it in.
      /// </summary>
      private string _awardUniqueIdentifier;
      [System.NonSerialized]
      private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
      
      /// <summary>
      /// Protected, so only derived classes such as ValidateCreateCompanyCodeOfAwardRequestMessage
      /// can create an instance without a caller or request info.
      /// </summary>
      protected ValidateCreateCompanyCodeOfAwardRequestMessageGenerated() {}
      
      public ValidateCreateCompanyCodeOfAwardRequestMessageGenerated(IRequestCaller reqCaller) : 
               base(reqCaller) {
      }
      
      public ValidateCreateCompanyCodeOfAwardRequestMessageGenerated(RequestMessageInfo reqInfo) : 
               base(reqInfo) {
      }
      
      [MessageBodyMember()]
      public string AwardUniqueIdentifier {
         get {
            return this._awardUniqueIdentifier;
         }
         set {
            this._awardUniqueIdentifier = value;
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
