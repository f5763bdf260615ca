/*
 * Response message contract returning a success flag and a list of error texts as two SOAP body
 * members, plus ExtensionData for unknown members.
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
   public partial class ValidateEvaluationConfigResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
      /// <summary>
      /// False by default. It is independent of the error list, so the two may disagree if the
      /// service sets only one.
      /// </summary>
      private bool _success;
      /// <summary>
      /// Null until assigned rather than an empty list, so callers should check for null before
      /// reading it.
      /// </summary>
      private CustomListDataContract<string> _errorMessages;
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
      public CustomListDataContract<string> ErrorMessages {
         get {
            return this._errorMessages;
         }
         set {
            this._errorMessages = value;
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
