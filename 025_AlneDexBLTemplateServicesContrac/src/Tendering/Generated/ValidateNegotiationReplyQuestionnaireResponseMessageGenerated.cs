/*
 * Response message contract returning a validity flag, an optional yes/no answer and a list of
 * error texts as three SOAP body members, with ExtensionData keeping unknown members.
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
   public partial class ValidateNegotiationReplyQuestionnaireResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
      /// <summary>
      /// False by default, so a response that is never filled in reads as invalid.
      /// </summary>
      private bool _isValid;
      /// <summary>
      /// Nullable, giving three states: true, false, or null when the service supplies no answer,
      /// which is also the default.
      /// </summary>
      private bool? _hasPriceListQuestionInNegotiation;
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
      public bool? HasPriceListQuestionInNegotiation {
         get {
            return this._hasPriceListQuestionInNegotiation;
         }
         set {
            this._hasPriceListQuestionInNegotiation = value;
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
         
      /// <summary>
      /// Holds members the serializer could not map, which are written back out when the object is
      /// serialized.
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
