/*
 * Response message contract whose two body parts, a success flag and an error text, are sent as
 * separate SOAP body members. Members received from a newer contract that this one does not know
 * are kept in ExtensionData, so they are written back out.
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
   public partial class ValidateAwardModificationResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
      /// <summary>
      /// Defaults to false, so a response whose flag is never set reads as a failure.
      /// </summary>
      private bool _success;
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
