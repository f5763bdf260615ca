/*
 * Response message contract that returns a single string as its SOAP body member and keeps
 * unrecognized serialized members in ExtensionData for a round trip.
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
   public partial class ValidateCreateCompanyCodeOfAwardResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
      /// <summary>
      /// Null until assigned; the setter stores any string as given, with no checking.
      /// </summary>
      private string _awardCreateCompanyCOde;
      [System.NonSerialized]
      private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
      
      /// <summary>
      /// The body member takes the property's name on the wire, so renaming the property changes
      /// the message.
      /// </summary>
      [MessageBodyMember()]
      public string AwardCreateCompanyCOde {
         get {
            return this._awardCreateCompanyCOde;
         }
         set {
            this._awardCreateCompanyCOde = value;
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
