/*
 * Response message contract that reports three independent yes/no results as separate SOAP body
 * members, with ExtensionData keeping unrecognized members across a round trip.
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
   public partial class ValidateEAuctionProcedureQuestionTypesResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
      /// <summary>
      /// All three flags default to false, so any result the service does not set reads as invalid;
      /// the response reads as fully valid only when each flag is set to true.
      /// </summary>
      private bool _validSelection;
      private bool _validType;
      private bool _validLots;
      [System.NonSerialized]
      private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
      
      [MessageBodyMember()]
      public bool ValidSelection {
         get {
            return this._validSelection;
         }
         set {
            this._validSelection = value;
         }
      }
      
      [MessageBodyMember()]
      public bool ValidType {
         get {
            return this._validType;
         }
         set {
            this._validType = value;
         }
      }
      
      [MessageBodyMember()]
      public bool ValidLots {
         get {
            return this._validLots;
         }
         set {
            this._validLots = value;
         }
      }
         
      /// <summary>
      /// The serializer fills this with members it cannot map to a property and writes them out
      /// again when the object is serialized.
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
