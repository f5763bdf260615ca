/*
 * Response message contract carrying a success flag and an error text as separate SOAP body
 * members, with ExtensionData keeping members this contract does not know.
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
   public partial class ValidateEnvelopeAcceptanceAfterOpenedPhaseResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
      /// <summary>
      /// False by default, so a response that is never filled in reports failure.
      /// </summary>
      private bool _success;
      /// <summary>
      /// Null by default; the setter stores whatever string it is given, including null.
      /// </summary>
      private string _errorMessage;
      [System.NonSerialized]
      private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
      
      [MessageBodyMember()]
      public bool Success {
         get {
            return this._success;
         }
         set {
            this._success = value;
         }
      }
      
      [MessageBodyMember()]
      public string ErrorMessage {
         get {
            return this._errorMessage;
         }
         set {
            this._errorMessage = value;
         }
      }
         
      /// <summary>
      /// The serializer sets and reads this to carry unmapped members through a round trip.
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
