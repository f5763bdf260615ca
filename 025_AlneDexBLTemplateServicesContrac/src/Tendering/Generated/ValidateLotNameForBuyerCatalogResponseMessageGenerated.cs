/*
 * Response message contract whose single SOAP body member is a validity flag, with ExtensionData
 * keeping unrecognized members for a round trip.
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
   public partial class ValidateLotNameForBuyerCatalogResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
      /// <summary>
      /// False by default, so a response the service never fills in reads as invalid.
      /// </summary>
      private bool _isValid;
      [System.NonSerialized]
      private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
      
      [MessageBodyMember()]
      public bool IsValid {
         get {
            return this._isValid;
         }
         set {
            this._isValid = value;
         }
      }
         
      /// <summary>
      /// Carries members the serializer could not map, so they are written out again when the
      /// object is serialized.
      /// </summary>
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
