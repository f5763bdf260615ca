/*
 * Defines the WCF message contract for the response of the InitSelectEvaluationSystemModel
 * operation. It holds the list of found evaluation systems, the identifier and name of the
 * selected one, two nullable index values, the AllowMaxMin flag, a market code and a search input
 * string. Each data property is a message body member over a private field with no validation or
 * derived logic. The class does not compute the found list from InputString or PPIMarketCode, and
 * it does not tie the selection to that list. Any such filtering and matching happens outside this
 * type.
 */
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Services.Contracts.CommonMappings;
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Side;
using Fenlalio.ReferenceData.Services.Contracts.Codebooks_ReferenceData;
using Fenlalio.CommonLibrary.Services.Contracts.Audit;
using Fenlalio.CommonLibrary.Services.Contracts.Community;
using Fenlalio.CommonLibrary.Services.Contracts.SearchEntities.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Marketplace;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated{
   /// <summary>
   /// Class representing response from service operation InitSelectEvaluationSystemModel
   /// </summary>
   
   [MessageContractAttribute()]
   public class InitSelectEvaluationSystemModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
   
       /// <summary>
       /// The result list may be null or empty. The getter returns whatever was last assigned,
       /// without creating a default list.
       /// </summary>
       private CustomListDataContract<EvaluationSystemSearchAlternativeQueryResultSetDataContract> _foundEvaluationSystems;
       /// <summary>
       /// The identifier and the name of the selected system are stored separately. Setting one
       /// leaves the other unchanged.
       /// </summary>
       private String _selectedEvaluationIdentifier;
       private String _selectedEvaluationName;
       /// <summary>
       /// StartIndex and EndIndex are nullable ints, so null and 0 can be told apart. The setters
       /// accept any value, including a start greater than the end.
       /// </summary>
       private Nullable<System.Int32> _startIndex;
       private Nullable<System.Int32> _endIndex;
       /// <summary>
       /// AllowMaxMin is a nullable bool, so it has three states. Null means not set and is
       /// distinct from false, so callers testing it must handle the null case.
       /// </summary>
       private Nullable<System.Boolean> _allowMaxMin;
       /// <summary>
       /// PPIMarketCode and InputString are plain strings passed through as set. Nothing here
       /// trims, validates or applies them to FoundEvaluationSystems.
       /// </summary>
       private String _pPIMarketCode;
       private String _inputString;
   
      [NonSerialized()]
      private ExtensionDataObject _extensionDataField;
      [MessageBodyMember()]
      public  CustomListDataContract<EvaluationSystemSearchAlternativeQueryResultSetDataContract> FoundEvaluationSystems {
         get {
             return this._foundEvaluationSystems;
         } 
         set {
             this._foundEvaluationSystems = value;
          } 
      }
      
      [MessageBodyMember()]
      public  String SelectedEvaluationIdentifier {
         get {
             return this._selectedEvaluationIdentifier;
         } 
         set {
             this._selectedEvaluationIdentifier = value;
          } 
      }
      
      [MessageBodyMember()]
      public  String SelectedEvaluationName {
         get {
             return this._selectedEvaluationName;
         } 
         set {
             this._selectedEvaluationName = value;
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
      /// If True, then [MAX-MIN] can be entered instead of specific amounts
      /// </summary>
      [MessageBodyMember()]
      public  Nullable<System.Boolean> AllowMaxMin {
         get {
             return this._allowMaxMin;
         } 
         set {
             this._allowMaxMin = value;
          } 
      }
      
      /// <summary>
      /// Код на пазар за избор на оценъчна система
      /// </summary>
      [MessageBodyMember()]
      public  String PPIMarketCode {
         get {
             return this._pPIMarketCode;
         } 
         set {
             this._pPIMarketCode = value;
          } 
      }
      
      /// <summary>
      /// съдържащ част от име на оценъчна система
      /// </summary>
      [MessageBodyMember()]
      public  String InputString {
         get {
             return this._inputString;
         } 
         set {
             this._inputString = value;
          } 
      }

      /// <summary>
      /// Keeps members this contract does not recognise, as IExtensibleDataObject requires. It is
      /// not marked as a message body member, so it is not written into the message body.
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
