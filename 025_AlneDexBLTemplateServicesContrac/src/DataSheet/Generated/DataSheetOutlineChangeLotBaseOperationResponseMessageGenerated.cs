/*
 * Generated response contract on the data-line base response with two body members: a division
 * questions information view and a custom list of strings. Both properties read and write their
 * fields directly, so either may be null when the response is read. An extension-data bag
 * preserves unknown serialized members.
 */
#pragma warning restore RECS0022 // A catch clause that catches System.Exception and has an empty body
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
    [MessageContract]
    public partial class DataSheetOutlineChangeLotBaseOperationResponseMessageGenerated: DataSheetDataLineBaseOperationResponseMessage, System.Runtime.Serialization.IExtensibleDataObject {
    
      /// <summary>
      /// Null until assigned; a single view object rather than a list.
      /// </summary>
      private AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDivisionQuestionsInformationDataContract _questionsInformation;
      
      /// <summary>
      /// Strings, null until set; readers should check for null as well as empty.
      /// </summary>
      private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _updatedQuestionLots;
      
      [System.NonSerialized]
      private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

      /// <summary>
      /// Sent in the message body; the setter stores the given reference without checks.
      /// </summary>
      [MessageBodyMemberAttribute()]
      public AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDivisionQuestionsInformationDataContract QuestionsInformation {
        get {
          return this._questionsInformation;
        }
        set {
          this._questionsInformation = value;
        }
      }
      
      [MessageBodyMemberAttribute()]
      public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> UpdatedQuestionLots {
        get {
          return this._updatedQuestionLots;
        }
        set {
          this._updatedQuestionLots = value;
        }
      }
      
      /// <summary>
      /// Keeps unrecognised serialized data so it survives being written back out.
      /// </summary>
      public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
        get {
          return this._extensionDataField;
        }
        set {
          this._extensionDataField = value;
        }
      }

      public DataSheetOutlineChangeLotBaseOperationResponseMessageGenerated() {
      }
    }
}
