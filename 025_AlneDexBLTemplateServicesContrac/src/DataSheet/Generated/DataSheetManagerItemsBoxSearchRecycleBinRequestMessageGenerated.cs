/*
 * Generated request contract on the shared items-box search base request. It adds only an
 * extension-data bag, so the search parameters come from that base. Its constructors pass a caller
 * or request info straight through.
 */
#pragma warning restore RECS0022 // A catch clause that catches System.Exception and has an empty body
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
    [MessageContract]
    public partial class DataSheetManagerItemsBoxSearchRecycleBinRequestMessageGenerated: DataSheetManagerItemsBoxSearchBaseRequestMessage, System.Runtime.Serialization.IExtensibleDataObject {
    
    
      [System.NonSerialized]
      private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

      /// <summary>
      /// Protected, so outside code must pass a caller or request info.
      /// </summary>
      protected DataSheetManagerItemsBoxSearchRecycleBinRequestMessageGenerated() {
      }

      public DataSheetManagerItemsBoxSearchRecycleBinRequestMessageGenerated(IRequestCaller reqCaller): base(reqCaller) {
      }

      public DataSheetManagerItemsBoxSearchRecycleBinRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {
      }

      /// <summary>
      /// Keeps data a data contract serializer could not map, so it is preserved when written back
      /// out.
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
