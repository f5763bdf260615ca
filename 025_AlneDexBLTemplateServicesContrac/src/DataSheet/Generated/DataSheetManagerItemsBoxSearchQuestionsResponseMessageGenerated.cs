/*
 * Generated response contract that extends the shared items-box search base response with a single
 * body member: a custom list of registry box item views. The property reads and writes its field
 * directly, and the procedure-profile questions response inherits this list. An extension-data bag
 * lets unknown serialized members round-trip.
 */
#pragma warning restore RECS0022 // A catch clause that catches System.Exception and has an empty body
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
    [MessageContract]
    public partial class DataSheetManagerItemsBoxSearchQuestionsResponseMessageGenerated: DataSheetManagerItemsBoxSearchBaseResponseMessage, System.Runtime.Serialization.IExtensibleDataObject {
    
      /// <summary>
      /// Stays null until assigned, so readers should not assume an empty list when no questions
      /// were set.
      /// </summary>
      private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.PimRegistryEntityBoxItemDataContract> _questions;
      
      [System.NonSerialized]
      private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

      /// <summary>
      /// Sent in the message body; the setter stores the given list itself, or null, without
      /// copying or checking it.
      /// </summary>
      [MessageBodyMemberAttribute()]
      public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.PimRegistryEntityBoxItemDataContract> Questions {
        get {
          return this._questions;
        }
        set {
          this._questions = value;
        }
      }
      
      /// <summary>
      /// Unrecognised serialized data lands here through IExtensibleDataObject.
      /// </summary>
      public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
        get {
          return this._extensionDataField;
        }
        set {
          this._extensionDataField = value;
        }
      }

      public DataSheetManagerItemsBoxSearchQuestionsResponseMessageGenerated() {
      }
    }
}
