/*
 * Generated request contract that extends the shared items-box search base request. It adds no
 * body members of its own, only the IExtensibleDataObject bag. Its constructors forward a caller
 * or request info unchanged to that base, and the procedure-profile questions request builds on
 * this type.
 */
#pragma warning restore RECS0022 // A catch clause that catches System.Exception and has an empty body
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
    [MessageContract]
    public partial class DataSheetManagerItemsBoxSearchQuestionsRequestMessageGenerated: DataSheetManagerItemsBoxSearchBaseRequestMessage, System.Runtime.Serialization.IExtensibleDataObject {
    
      [System.NonSerialized]
      private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

      /// <summary>
      /// Protected, so outside code must supply a caller or request info.
      /// </summary>
      protected DataSheetManagerItemsBoxSearchQuestionsRequestMessageGenerated() {
      }

      public DataSheetManagerItemsBoxSearchQuestionsRequestMessageGenerated(IRequestCaller reqCaller): base(reqCaller) {
      }

      public DataSheetManagerItemsBoxSearchQuestionsRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {
      }

      /// <summary>
      /// Stores data a data contract serializer could not map to a member, so it is not dropped on
      /// re-serialization.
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
