/*
 * Generated response contract on the data-sheet base response. It adds no body members of its own,
 * only an IExtensibleDataObject bag, so its content comes from that base.
 */
#pragma warning restore RECS0022 // A catch clause that catches System.Exception and has an empty body
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
    [MessageContract]
    public partial class DataSheetOnLotUpdateOperationResponseMessageGenerated: DataSheetBaseResponseMessage, System.Runtime.Serialization.IExtensibleDataObject {
    
      /// <summary>
      /// NonSerialized keeps this bag out of serialization that goes by fields.
      /// </summary>
      [System.NonSerialized]
      private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

      /// <summary>
      /// Stores unrecognised serialized data so it survives being written back out.
      /// </summary>
      public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
        get {
          return this._extensionDataField;
        }
        set {
          this._extensionDataField = value;
        }
      }

      public DataSheetOnLotUpdateOperationResponseMessageGenerated() {
      }
    }
}
