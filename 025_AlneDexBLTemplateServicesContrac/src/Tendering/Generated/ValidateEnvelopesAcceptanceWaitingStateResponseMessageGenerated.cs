/*
 * Response message contract with one yes/no SOAP body member and an ExtensionData slot that keeps
 * unrecognized members across serialization.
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
   public partial class ValidateEnvelopesAcceptanceWaitingStateResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
      /// <summary>
      /// Defaults to false, and because it is not nullable, an unset value cannot be told apart
      /// from an explicit false.
      /// </summary>
      private bool _envelopesInWaitingState;
      [System.NonSerialized]
      private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
      
      [MessageBodyMember()]
      public bool EnvelopesInWaitingState {
         get {
            return this._envelopesInWaitingState;
         }
         set {
            this._envelopesInWaitingState = value;
         }
      }
         
      /// <summary>
      /// The serializer assigns this when unmapped members arrive and writes it out again when the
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
