/*
 * Generated response contract on the data-sheet base response with two body members: a custom list
 * of strings and a custom list of question helper views. Both properties read and write their
 * fields directly, so either list may be null or empty independently of the other. An
 * extension-data bag preserves unknown serialized members.
 */
#pragma warning restore RECS0022 // A catch clause that catches System.Exception and has an empty body
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
    [MessageContract]
    public partial class DataSheetOnLotCreatedOperationResponseMessageGenerated: DataSheetBaseResponseMessage, System.Runtime.Serialization.IExtensibleDataObject {
    
      /// <summary>
      /// List of plain strings. It stays null until assigned, so readers should check for null as
      /// well as empty.
      /// </summary>
      private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _removedQuestions;
      
      /// <summary>
      /// Question helper views, kept separately from the string list; the two lists are not tied
      /// together here.
      /// </summary>
      private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.QuestionHelperDataContract> _addedQuestionsList;
      
      [System.NonSerialized]
      private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

      /// <summary>
      /// Sent in the message body; the given list is stored as is.
      /// </summary>
      [MessageBodyMemberAttribute()]
      public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> RemovedQuestions {
        get {
          return this._removedQuestions;
        }
        set {
          this._removedQuestions = value;
        }
      }
      
      /// <summary>
      /// Sent in the message body; the setter does no copying or validation.
      /// </summary>
      [MessageBodyMemberAttribute()]
      public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.QuestionHelperDataContract> AddedQuestionsList {
        get {
          return this._addedQuestionsList;
        }
        set {
          this._addedQuestionsList = value;
        }
      }
      
      /// <summary>
      /// Keeps unrecognised serialized data so it is not lost on re-serialization.
      /// </summary>
      public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
        get {
          return this._extensionDataField;
        }
        set {
          this._extensionDataField = value;
        }
      }

      public DataSheetOnLotCreatedOperationResponseMessageGenerated() {
      }
    }
}
