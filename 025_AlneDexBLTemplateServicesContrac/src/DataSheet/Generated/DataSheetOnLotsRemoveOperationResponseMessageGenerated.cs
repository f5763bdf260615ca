/*
 * Generated response contract on the data-sheet base response with three body members: two custom
 * lists of strings and one of question helper views. Each property reads and writes its field
 * directly, so any of the lists may be null or empty independently. The first two members have the
 * same names and types as in the lot-created response, and the third is added here. An
 * extension-data bag preserves unknown serialized members.
 */
#pragma warning restore RECS0022 // A catch clause that catches System.Exception and has an empty body
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
    [MessageContract]
    public partial class DataSheetOnLotsRemoveOperationResponseMessageGenerated: DataSheetBaseResponseMessage, System.Runtime.Serialization.IExtensibleDataObject {
    
      /// <summary>
      /// Strings, null until assigned; readers should check for null as well as empty.
      /// </summary>
      private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _removedQuestions;
      
      /// <summary>
      /// Question helper views, held apart from both string lists.
      /// </summary>
      private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.QuestionHelperDataContract> _addedQuestionsList;
      
      /// <summary>
      /// A second string list, kept separate from the first; nothing here keeps the two from
      /// overlapping.
      /// </summary>
      private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _removedLotQuestions;
      
      [System.NonSerialized]
      private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

      /// <summary>
      /// Sent in the message body; the given list is stored as is, without copying.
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
      /// Sent in the message body; setting null clears the list.
      /// </summary>
      [MessageBodyMemberAttribute()]
      public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> RemovedLotQuestions {
        get {
          return this._removedLotQuestions;
        }
        set {
          this._removedLotQuestions = value;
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

      public DataSheetOnLotsRemoveOperationResponseMessageGenerated() {
      }
    }
}
