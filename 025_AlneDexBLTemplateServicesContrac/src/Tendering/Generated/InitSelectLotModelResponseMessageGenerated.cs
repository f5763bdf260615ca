/*
 * Defines the WCF message contract for the response of the InitSelectLotModel operation. It
 * carries a list of lot result rows, the identifiers of selected lots with a single selected lot
 * name, a lot count, the request reference in two forms, and two nullable index values. Each data
 * property is a message body member backed by a private field and stored exactly as assigned. No
 * property is computed from another, so any agreement between the count, the list and the
 * selection depends on the code that fills the message.
 */
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Services.Contracts.CommonMappings;
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Community;
using Fenlalio.CommonLibrary.Services.Contracts.Side;
using Fenlalio.ReferenceData.Services.Contracts.Codebooks_ReferenceData;
using Fenlalio.CommonLibrary.Services.Contracts.Audit;
using Fenlalio.CommonLibrary.Services.Contracts.Marketplace;
using Fenlalio.CommonLibrary.Services.Contracts.FullTextSearchObject;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated{
   /// <summary>
   /// Class representing response from service operation InitSelectLotModel
   /// </summary>
   
   [MessageContractAttribute()]
   public class InitSelectLotModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
   
       private CustomListDataContract<GetProcedureRequestLotsQueryResultSetDataContract> _foundLots;
       /// <summary>
       /// Selection is a list of identifier strings, so several lots can be marked at once, while
       /// SelectedLotName holds one string. Nothing here links the name to any particular
       /// identifier.
       /// </summary>
       private CustomListDataContract<String> _selectedLotsUniqueIdentifiers;
       private String _selectedLotName;
       /// <summary>
       /// LotsCount is stored on its own rather than read from FoundLots. It can therefore differ
       /// from the number of items actually in the list, for example when the list holds only one
       /// slice of the lots.
       /// </summary>
       private Nullable<System.Int32> _lotsCount;
       /// <summary>
       /// The request is referenced both as a string identifier and as a nullable 64-bit id. The
       /// two are set independently, and no conversion or consistency check between them exists
       /// here.
       /// </summary>
       private String _requestUniqueIdentifier;
       private Nullable<System.Int64> _requestUniqueId;
       /// <summary>
       /// StartIndex and EndIndex are nullable, so an unset value is null rather than 0. They are
       /// not checked against each other, against LotsCount or against the length of FoundLots.
       /// </summary>
       private Nullable<System.Int32> _startIndex;
       private Nullable<System.Int32> _endIndex;
   
      [NonSerialized()]
      private ExtensionDataObject _extensionDataField;
      [MessageBodyMember()]
      public  CustomListDataContract<GetProcedureRequestLotsQueryResultSetDataContract> FoundLots {
         get {
             return this._foundLots;
         } 
         set {
             this._foundLots = value;
          } 
      }
      
      [MessageBodyMember()]
      public  CustomListDataContract<String> SelectedLotsUniqueIdentifiers {
         get {
             return this._selectedLotsUniqueIdentifiers;
         } 
         set {
             this._selectedLotsUniqueIdentifiers = value;
          } 
      }
      
      [MessageBodyMember()]
      public  String SelectedLotName {
         get {
             return this._selectedLotName;
         } 
         set {
             this._selectedLotName = value;
          } 
      }
      
      [MessageBodyMember()]
      public  Nullable<System.Int32> LotsCount {
         get {
             return this._lotsCount;
         } 
         set {
             this._lotsCount = value;
          } 
      }
      
      [MessageBodyMember()]
      public  String RequestUniqueIdentifier {
         get {
             return this._requestUniqueIdentifier;
         } 
         set {
             this._requestUniqueIdentifier = value;
          } 
      }
      
      [MessageBodyMember()]
      public  Nullable<System.Int64> RequestUniqueId {
         get {
             return this._requestUniqueId;
         } 
         set {
             this._requestUniqueId = value;
          } 
      }
      
      [MessageBodyMember()]
      public  Nullable<System.Int32> StartIndex {
         get {
             return this._startIndex;
         } 
         set {
             this._startIndex = value;
          } 
      }
      
      [MessageBodyMember()]
      public  Nullable<System.Int32> EndIndex {
         get {
             return this._endIndex;
         } 
         set {
             this._endIndex = value;
          } 
      }

      /// <summary>
      /// Stores members unknown to this contract for IExtensibleDataObject. Having no
      /// MessageBodyMember attribute, it does not form part of the message body.
      /// </summary>
      public ExtensionDataObject ExtensionData {
         get {
             return this._extensionDataField;
         }
         set {
             this._extensionDataField = value;
         }
      }
   }
}
