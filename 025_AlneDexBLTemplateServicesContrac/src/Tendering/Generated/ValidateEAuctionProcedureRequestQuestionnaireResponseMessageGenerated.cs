/*
 * Response message contract that returns a validity flag and a list of error texts as two SOAP
 * body members, keeping unrecognized members in ExtensionData.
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
   public partial class ValidateEAuctionProcedureRequestQuestionnaireResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
      /// <summary>
      /// Defaults to false. Nothing here ties it to the error list, so a response can be invalid
      /// with no messages or valid with some.
      /// </summary>
      private bool _isValid;
      /// <summary>
      /// Null until assigned, so readers should check for null before iterating.
      /// </summary>
      private CustomListDataContract<string> _errorMessages;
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
