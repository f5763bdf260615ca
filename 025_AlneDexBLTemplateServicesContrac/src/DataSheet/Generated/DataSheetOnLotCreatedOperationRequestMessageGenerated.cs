/*
 * Generated request contract that extends the data-sheet base request with a single lot view as
 * its body member. Its constructors hand a caller or request info unchanged to that base. The lot
 * property stores whatever is given, null included, and an extension-data bag keeps unknown
 * serialized members.
 */
#pragma warning restore RECS0022 // A catch clause that catches System.Exception and has an empty body
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
    [MessageContract]
    public partial class DataSheetOnLotCreatedOperationRequestMessageGenerated: DataSheetBaseRequestMessage, System.Runtime.Serialization.IExtensibleDataObject {
    
      /// <summary>
      /// Null until the property is set; nothing here requires it to be filled before sending.
      /// </summary>
      private AlneDex.Services.Marketplace.Contracts.Tendering.LotSimpleViewDataContract _createdLot;
      
      [System.NonSerialized]
      private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

      /// <summary>
      /// Protected, so outside code must pass a caller or request info.
      /// </summary>
      protected DataSheetOnLotCreatedOperationRequestMessageGenerated() {
      }

      public DataSheetOnLotCreatedOperationRequestMessageGenerated(IRequestCaller reqCaller): base(reqCaller) {
      }

      public DataSheetOnLotCreatedOperationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {
      }

      /// <summary>
      /// Sent in the message body; the setter stores the given reference directly.
      /// </summary>
      [MessageBodyMemberAttribute()]
      public AlneDex.Services.Marketplace.Contracts.Tendering.LotSimpleViewDataContract CreatedLot {
        get {
          return this._createdLot;
        }
        set {
          this._createdLot = value;
        }
      }
      
      /// <summary>
      /// Holds data a data contract serializer could not map, so it round-trips.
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
